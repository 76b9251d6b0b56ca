/*
 * Registers the same eight enum types with PostgreSQL in two places: on the Npgsql data source, so
 * enum values are mapped to database enum types when reading and writing, and on the EF Core
 * model, so the schema includes those enum types. Both lists must stay in step, so any new enum
 * belongs in both methods.
 */
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Core.Extensions.Persistence;
using Microsoft.EntityFrameworkCore;
using Npgsql;

namespace dalrimex.ApplicationEvent.Programme;

#pragma warning disable CA1014

public static class Extensions
{
    #region Npgsql
    /// <summary>
    /// .net core enums registration
    /// </summary>
    public static void RegisterProgrammeEnums(this NpgsqlDataSourceBuilder dataSourceBuilder, string schema)
    {
        // The whole schema-qualified string, schema prefix included, passes through ToSnakeCase.
        dataSourceBuilder.MapEnum<DatePartUsed>($"{schema}.DatePartUsed".ToSnakeCase());
        dataSourceBuilder.MapEnum<SessionStatus>($"{schema}.SessionStatus".ToSnakeCase());
        dataSourceBuilder.MapEnum<ActivityInvitationStatus>($"{schema}.ActivityInvitationStatus".ToSnakeCase());
        dataSourceBuilder.MapEnum<ActivityScope>($"{schema}.ActivityScope".ToSnakeCase());
        dataSourceBuilder.MapEnum<ProgrammeEntity>($"{schema}.ProgrammeEntity".ToSnakeCase());
        dataSourceBuilder.MapEnum<AnomalyType>($"{schema}.AnomalyType".ToSnakeCase());
        dataSourceBuilder.MapEnum<AnomalyStatus>($"{schema}.AnomalyStatus".ToSnakeCase());
        dataSourceBuilder.MapEnum<ClashType>($"{schema}.ClashType".ToSnakeCase());
    }
    #endregion

    #region EntityFrameworkCore
    /// <summary>
    /// .net code first enums registration
    /// </summary>
    public static void UseProgrammeEnums(this ModelBuilder modelBuilder, string schema)
    {
        // Here the database type name is derived from the enum type by Npgsql's own name
        // translation, not by ToSnakeCase.
        modelBuilder.HasPostgresEnum<DatePartUsed>(schema: schema);
        modelBuilder.HasPostgresEnum<SessionStatus>(schema: schema);
        modelBuilder.HasPostgresEnum<ActivityInvitationStatus>(schema: schema);
        modelBuilder.HasPostgresEnum<ActivityScope>(schema: schema);
        modelBuilder.HasPostgresEnum<ProgrammeEntity>(schema: schema);
        modelBuilder.HasPostgresEnum<AnomalyType>(schema: schema);
        modelBuilder.HasPostgresEnum<AnomalyStatus>(schema: schema);
        modelBuilder.HasPostgresEnum<ClashType>(schema: schema);
    }
    #endregion
}

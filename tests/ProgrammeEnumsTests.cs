/*
 * Checks against a live PostgreSQL that the programme enums work as column types: a Row with one
 * column per enum is written, read back through a fresh context, filtered in SQL by an enum value,
 * and finally its column types are read from information_schema. The data source gets
 * RegisterProgrammeEnums on its builder and the context gets UseProgrammeEnums in its model, both
 * with the programme schema, as a caller would do.
 */
using dalrimex.ApplicationEvent.Programme.Enums;
using Microsoft.EntityFrameworkCore;
using Npgsql;

namespace dalrimex.ApplicationEvent.Programme.Tests;

/// <summary>
/// UseProgrammeEnums with RegisterProgrammeEnums on the PostgreSQL that scripts/with-postgres starts.
/// </summary>
public class ProgrammeEnumsTests
{
    /// <summary>
    /// A row with a column of each programme enum.
    /// </summary>
    public class Row
    {
        public int Id { get; set; }
        public DatePartUsed DatePartUsed { get; set; }
        public SessionStatus SessionStatus { get; set; }
        public ActivityInvitationStatus ActivityInvitationStatus { get; set; }
        public ActivityScope ActivityScope { get; set; }
        public ProgrammeEntity ProgrammeEntity { get; set; }
        public AnomalyType AnomalyType { get; set; }
        public AnomalyStatus AnomalyStatus { get; set; }
        public ClashType ClashType { get; set; }
    }

    /// <summary>
    /// The caller's part: a DbContext whose model declares the programme enums.
    /// </summary>
    public class ProgrammeContext(NpgsqlDataSource dataSource) : DbContext
    {
        public DbSet<Row> Rows => Set<Row>();

        protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseNpgsql(dataSource);

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.HasDefaultSchema("programme");
            modelBuilder.UseProgrammeEnums("programme");
        }
    }

    [Fact]
    public async Task Enum_columns_are_the_schemas_enum_types_and_values_round_trip()
    {
        // The database name is replaced so the test has a database of its own, apart from the
        // example's.
        var connectionString = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("PROGRAMME_DB")
            ?? throw new InvalidOperationException("PROGRAMME_DB is not set: run the tests through scripts/with-postgres"))
            { Database = "programme_enums_test" }.ConnectionString;
        var builder = new NpgsqlDataSourceBuilder(connectionString);
        builder.RegisterProgrammeEnums("programme");
        await using var dataSource = builder.Build();

        await using (var context = new ProgrammeContext(dataSource))
        {
            // Dropping first means the schema is recreated from the current model on every run.
            await context.Database.EnsureDeletedAsync();
            await context.Database.EnsureCreatedAsync();
            // Columns left unset hold their enum's default, None, the first member.
            context.Rows.AddRange(
                new Row { Id = 1, SessionStatus = SessionStatus.Published, ActivityInvitationStatus = ActivityInvitationStatus.Declined },
                new Row { Id = 2, SessionStatus = SessionStatus.Cancelled, ActivityInvitationStatus = ActivityInvitationStatus.Accepted });
            await context.SaveChangesAsync();
        }

        // A new context makes the values come back from the database instead of from tracked
        // entities.
        await using (var context = new ProgrammeContext(dataSource))
        {
            var rows = await context.Rows.OrderBy(row => row.Id).ToListAsync();
            Assert.Equal(
                [(SessionStatus.Published, ActivityInvitationStatus.Declined), (SessionStatus.Cancelled, ActivityInvitationStatus.Accepted)],
                rows.Select(row => (row.SessionStatus, row.ActivityInvitationStatus)));
            // The predicate runs as SQL against the enum column and matches only row 2.
            Assert.Equal(1, await context.Rows.CountAsync(row => row.SessionStatus == SessionStatus.Cancelled));
        }

        // udt_schema and udt_name give each column's type as schema.type; the table is named Rows
        // after the DbSet, and ordering by column_name fixes the order the assertion compares.
        await using var command = dataSource.CreateCommand(
            "SELECT column_name, udt_schema || '.' || udt_name FROM information_schema.columns " +
            "WHERE table_schema = 'programme' AND table_name = 'Rows' AND column_name <> 'Id' ORDER BY column_name");
        await using var reader = await command.ExecuteReaderAsync();
        var columnTypes = new List<string>();
        while (await reader.ReadAsync())
            columnTypes.Add($"{reader.GetString(0)}: {reader.GetString(1)}");
        // Each enum column's type is its enum's name snake-cased in the programme schema, such as
        // SessionStatus becoming programme.session_status.
        Assert.Equal(
        [
            "ActivityInvitationStatus: programme.activity_invitation_status",
            "ActivityScope: programme.activity_scope",
            "AnomalyStatus: programme.anomaly_status",
            "AnomalyType: programme.anomaly_type",
            "ClashType: programme.clash_type",
            "DatePartUsed: programme.date_part_used",
            "ProgrammeEntity: programme.programme_entity",
            "SessionStatus: programme.session_status",
        ], columnTypes);
    }
}

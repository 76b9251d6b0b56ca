// Stand-in for dalrimex.Core (the maker's library, not to be had here): only what this library uses.
using Npgsql.NameTranslation;

namespace dalrimex.Core.Extensions.Persistence;

public static class StringExtensions
{
    /// <summary>
    /// Snake-cases each dot-separated part of a name, as PostgreSQL names are given by default:
    /// "programme.SessionStatus" gives "programme.session_status".
    /// </summary>
    public static string ToSnakeCase(this string name)
        => string.Join('.', name.Split('.').Select(part => NpgsqlSnakeCaseNameTranslator.ConvertToSnakeCase(part)));
}

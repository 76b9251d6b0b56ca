// Stand-in for dalrimex.Bus (the maker's library, not to be had here): only what this library uses.
namespace dalrimex.Bus.Saga;

/// <summary>
/// Reply to a saga get-all query: the entities returned.
/// </summary>
public record EntityResponseGetAllBase<T>
{
    /// <summary>
    /// Starts empty, so a reply with no entities enumerates as zero items.
    /// </summary>
    public IList<T> Data { get; set; } = new List<T>();
}

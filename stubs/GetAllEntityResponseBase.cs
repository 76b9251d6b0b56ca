// Stand-in for dalrimex.MessageQueue (the maker's library, not to be had here): only what this
// library uses.
namespace dalrimex.MessageQueue.Synchro.Contracts;

/// <summary>
/// Reply to a synchro get-all query: the entities returned.
/// </summary>
public record GetAllEntityResponseBase<T>
{
    /// <summary>
    /// Starts empty, so a reply with no entities enumerates as zero items.
    /// </summary>
    public IList<T> Data { get; set; } = new List<T>();
}

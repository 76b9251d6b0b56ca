// Stand-in for dalrimex.Bus (the maker's library, not to be had here): only what this library uses.
namespace dalrimex.Bus.Contracts;

/// <summary>
/// A bus message that carries a batch of items.
/// </summary>
public interface IDataMessage<T>
{
    /// <summary>
    /// The items, in the order they are sent.
    /// </summary>
    IList<T> Data { get; set; }
}

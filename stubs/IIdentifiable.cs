// Stand-in for dalrimex.Bus (the maker's library, not to be had here): only what this library uses.
namespace dalrimex.Bus.Contracts;

/// <summary>
/// An entity identified by its Id.
/// </summary>
public interface IIdentifiable<T>
{
    /// <summary>
    /// The entity's identifier.
    /// </summary>
    T Id { get; }
}

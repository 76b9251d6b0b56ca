// Stand-in for dalrimex.Bus (the maker's library, not to be had here): only what this library uses.
namespace dalrimex.Bus.Saga.Contracts;

/// <summary>
/// Base of the is-up announcements: the message type alone says which service is running.
/// </summary>
public abstract record IsUpCommand;

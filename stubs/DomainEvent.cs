// Stand-in for dalrimex.Infrastructure (the maker's library, not to be had here): only what this
// library's events use.
using MediatR;

namespace dalrimex.Infrastructure.DomainEvent;

/// <summary>
/// Base of every domain event; a MediatR notification, so a published event reaches every handler
/// registered for its type.
/// </summary>
public abstract record DomainEvent : INotification;

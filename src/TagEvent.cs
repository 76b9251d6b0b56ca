/*
 * Declares tag created, updated and deleted events as immutable records that are both domain
 * events and MediatR notifications, so they can be published to notification handlers.
 */
using dalrimex.Infrastructure.DomainEvent;
using MediatR;

namespace dalrimex.ApplicationEvent.Programme;

public static class TagEvent
{
    public record Created(Guid Id, Guid OperationId, Guid TagTypeId, string ExternalReference, string Label, int Order, string BackgroundColor, string FontColor, string BorderColor) : DomainEvent, INotification;

    public record Updated(Guid Id, Guid OperationId, Guid TagTypeId, string ExternalReference, string Label, int Order, string BackgroundColor, string FontColor, string BorderColor) : DomainEvent, INotification;

    /// <summary>
    /// Unlike Created and Updated, this carries only the tag's identifier.
    /// </summary>
    public record Deleted(Guid Id) : DomainEvent, INotification;
}

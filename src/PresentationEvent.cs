/*
 * Defines the events for a presentation's lifecycle: creation and update carry the same full set
 * of fields, while deletion carries only the identifier.
 */
namespace dalrimex.ApplicationEvent.Programme;

using System;
using dalrimex.Infrastructure.DomainEvent;

public static class PresentationEvent
{
    public record Created(
            Guid Id, 
            Guid OperationId,
            Guid SessionId, 
            string? ExternalReference,
            string? Code, 
            DateTime? StartDate,
            DateTime? EndDate,
            int Order, 
            string? Title,
            string? Description
        ) : DomainEvent;

    /// <summary>
    /// Has the same fields as Created, so every update supplies all values, not just the changed
    /// ones.
    /// </summary>
    public record Updated(
            Guid Id, 
            Guid OperationId,
            Guid SessionId, 
            string? ExternalReference,
            string? Code, 
            DateTime? StartDate,
            DateTime? EndDate,
            int Order, 
            string? Title,
            string? Description
        ) : DomainEvent;

    /// <summary>
    /// Only the Id travels with this event.
    /// </summary>
    public record Deleted(Guid Id) : DomainEvent;
}

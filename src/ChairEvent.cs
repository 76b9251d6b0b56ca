/*
 * Three immutable event records keyed by participant and session ids, each a DomainEvent and a
 * MediatR INotification so it can be published to notification handlers.
 */
using System;
using dalrimex.Infrastructure.DomainEvent;
using MediatR;

namespace dalrimex.ApplicationEvent.Programme;

public static class ChairEvent
{
    public record Created(Guid ParticipantId, Guid SessionId, Guid OperationId, string ExternalReference, int Order) 
        : DomainEvent, INotification;

    public record Updated(Guid ParticipantId, Guid SessionId, Guid OperationId, string ExternalReference, int Order) 
        : DomainEvent, INotification;

    /// <summary>
    /// Carries only the two ids, so handlers receive no operation, reference or order.
    /// </summary>
    public record Deleted(Guid ParticipantId, Guid SessionId) 
        : DomainEvent, INotification;
}

using System;
using dalrimex.Infrastructure.DomainEvent;

namespace dalrimex.ApplicationEvent.Programme
{
    public static class RoomEvent
    {
        /// <summary>
        /// ExternalReference and Capacity are nullable, so a room may have neither, while Order is
        /// always required.
        /// </summary>
        public record Created(Guid Id, Guid OperationId, string? ExternalReference, string Name, int? Capacity, int Order) : DomainEvent;
        /// <summary>
        /// Carries the room's full state, in the same shape as Created, rather than only the
        /// changed fields.
        /// </summary>
        public record Updated(Guid Id, Guid OperationId, string? ExternalReference, string Name, int? Capacity, int Order) : DomainEvent;
        public record Deleted(Guid Id) : DomainEvent;
    }
}

using System;
using dalrimex.Infrastructure.DomainEvent;
using MediatR;
using Dalrimex.MyDalrimex.Constantes;

namespace dalrimex.ApplicationEvent.Programme
{
    /// <summary>
    /// Registers all events for TagType entity
    /// </summary>
    public static class TagTypeEvent
    {
        /// <summary>
        /// Raised when a TagType has been created
        /// </summary>
        /// <param name="Id">The TagType identifier</param>
        /// <param name="OperationId">The OperationId identifier</param>
        /// <param name="Label">The Label</param>
        /// <param name="EntityType">The EntityType</param>
        /// <param name="Order">The Order</param>
        /// <param name="Min">The Min</param>
        /// <param name="Max">The Max</param>
        public record Created(Guid Id, Guid OperationId, string Label, EntityType EntityType, int Order, int? Min, int? Max) : DomainEvent, INotification
        {

        }

        /// <summary>
        /// Raised when a TagType has been updated
        /// </summary>
        /// <param name="Id">The TagType identifier</param>
        /// <param name="OperationId">The OperationId identifier</param>
        /// <param name="Label">The Label</param>
        /// <param name="EntityType">The EntityType</param>
        /// <param name="Order">The Order</param>
        /// <param name="Min">The Min</param>
        /// <param name="Max">The Max</param>
        public record Updated(Guid Id, Guid OperationId, string Label, EntityType EntityType, int Order, int? Min, int? Max) : DomainEvent, INotification
        {

        }

        /// <summary>
        /// Raised when a TagType has been deleted
        /// </summary>
        /// <param name="Id">The TagType identifier</param>
        public record Deleted(Guid Id) : DomainEvent, INotification
        {

        }
    }
}

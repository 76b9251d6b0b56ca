/*
 * Defines the records that carry presentation changes for replication: single Created, Updated and
 * Deleted records keyed by a Guid Id, and bulk records that wrap lists of them. Created and
 * Updated hold the same fields, while Deleted holds only Id and SessionId. The records are nested
 * in one static class, so callers name them as PresentationEvent.Created and so on.
 */
using System;
using System.Collections.Generic;
using dalrimex.Bus.Contracts;

namespace dalrimex.ApplicationEvent.Programme.Replication
{
    public static class PresentationEvent
    {
        public record Created : IIdentifiable<Guid>
        {
            public Guid Id { get; set; }

            public Guid EventId { get; set; }
            public Guid SessionId { get; set; }
            public string? ExternalReference { get; set; }
            public string? Code { get; set; }
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
            /// <summary>
            /// Order is a non-nullable int, so it reads 0 when unset, whereas the dates, Duration
            /// and the strings read null.
            /// </summary>
            public int Order { get; set; }
            public string? Title { get; set; }
            public string? Description { get; set; }
            public bool IsWithoutTimeSlot { get; set; }
            public TimeSpan? Duration { get; set; }
        }

        public record Updated : IIdentifiable<Guid>
        {
            public Guid Id { get; set; }

            public Guid EventId { get; set; }
            public Guid SessionId { get; set; }
            public string? ExternalReference { get; set; }
            public string? Code { get; set; }
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
            public int Order { get; set; }
            public string? Title { get; set; }
            public string? Description { get; set; }
            public bool IsWithoutTimeSlot { get; set; }
            public TimeSpan? Duration { get; set; }
        }

        public record Deleted : IIdentifiable<Guid>
        {
            public Guid Id { get; set; }

            public Guid SessionId { get; set; }
        }

        public record BulkCreated : IDataMessage<Created>
        {
            /// <summary>
            /// Data starts as an empty list, so a bulk message built without items holds zero
            /// entries rather than null.
            /// </summary>
            public IList<Created> Data { get; set; } = new List<Created>();
        }

        public record BulkUpdated : IDataMessage<Updated>
        {
            public IList<Updated> Data { get; set; } = new List<Updated>();
        }

        public record BulkDeleted : IDataMessage<Deleted>
        {
            public IList<Deleted> Data { get; set; } = new List<Deleted>();
        }
    }
}

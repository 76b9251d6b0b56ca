/*
 * Defines replication messages for anomaly settings: single Created and Updated records, each with
 * an event id, type, status, enabled flag and order, and bulk wrappers that carry lists of them
 * through IDataMessage.
 */
using System;
using System.Collections.Generic;
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Bus.Contracts;

namespace dalrimex.ApplicationEvent.Programme.Replication;

public static class AnomalySettingsEvent
{
    public record Created
    {
        public Guid EventId { get; set; }
        public AnomalyType Type { get; set; }
        public AnomalyStatus Status { get; set; }
        public bool Enabled { get; set; }
        public int Order { get; set; }
    }
    
    /// <summary>
    /// Has the same fields as Created but is a separate type, so an update is a different message
    /// from a creation.
    /// </summary>
    public record Updated
    {
        public Guid EventId { get; set; }
        public AnomalyType Type { get; set; }
        public AnomalyStatus Status { get; set; }
        public bool Enabled { get; set; }
        public int Order { get; set; }
    }

    public record BulkCreated : IDataMessage<Created>
    {
        public IList<AnomalySettingsEvent.Created> Data { get; set; }

        /// <summary>
        /// Data starts as an empty list, so items can be added without a null check.
        /// </summary>
        public BulkCreated()
        {
            Data = new List<Created>();
        }
    }

    public record BulkUpdated : IDataMessage<Updated>
    {
        public IList<AnomalySettingsEvent.Updated> Data { get; set; }

        /// <summary>
        /// Same as BulkCreated: a new batch begins empty, not null.
        /// </summary>
        public BulkUpdated()
        {
            Data = new List<AnomalySettingsEvent.Updated>();
        }
    }
}

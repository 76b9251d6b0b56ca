using System;
using System.Collections.Generic;
using dalrimex.ApplicationEvent.Programme.Contracts;
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Bus.Contracts;

namespace dalrimex.ApplicationEvent.Programme.Replication;

/// <summary>
/// Created and Updated carry the same six fields, so a field added to one normally belongs on the
/// other too, or consumers of the two messages will replicate different shapes. Deleted carries
/// only ParticipantId and SessionId, which means that pair alone has to identify an invitation for
/// a receiver to remove it; EventId, ExternalReference, Order and status are not sent on deletion.
/// All three implement IParticipantId and ISessionId, so code written against those interfaces can
/// read both keys from any of them. The Bulk wrappers start with an empty list rather than null, so
/// a batch built without setting Data still enumerates as zero items. Nothing here checks Data for
/// duplicate pairs or limits its size, and entries stay in list order. Every property has a public
/// setter, so these records stay mutable after construction, and with-expressions copy them.
/// </summary>
public static class ChairEvent
{
    /// <summary>
    /// Event raised when a Chair-role Participant invitation to a Programme Session has been created in the source ODS
    /// </summary>
    public record Created : IParticipantId, ISessionId
    {
        /// <summary>
        /// Unique Id for the Participant
        /// </summary>
        public Guid ParticipantId { get; set; }

        /// <summary>
        /// Unique Id for the Session
        /// </summary>
        public Guid SessionId { get; set; }

        /// <summary>
        /// The unique identifier of the event
        /// </summary>
        public Guid EventId { get; set; }

        /// <summary>
        /// A reference to a Participant external system, typically Salesforce
        /// </summary>
        public string ExternalReference { get; set; }

        /// <summary>
        /// Allows Chair to be sorted in particular order
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Tracks whether or not the invitation has been accepted
        /// </summary>
        public ActivityInvitationStatus InvitationStatus { get; set; }
    }

    /// <summary>
    /// Event raised when a Chair-role Participant invitation to a Programme Session has been updated in the source ODS
    /// </summary>
    public record Updated : IParticipantId, ISessionId
    {
        /// <summary>
        /// Unique Id for the Participant
        /// </summary>
        public Guid ParticipantId { get; set; }

        /// <summary>
        /// Unique Id for the Session
        /// </summary>
        public Guid SessionId { get; set; }

        /// <summary>
        /// The unique identifier of the event
        /// </summary>
        public Guid EventId { get; set; }

        /// <summary>
        /// A reference to a Participant external system, typically Salesforce
        /// </summary>
        public string ExternalReference { get; set; }

        /// <summary>
        /// Allows Chair to be sorted in particular order
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Tracks whether or not the invitation has been accepted
        /// </summary>
        public ActivityInvitationStatus InvitationStatus { get; set; }
    }

    /// <summary>
    /// Event raised when a Chair-role Participant invitation to a Programme Session has been deleted in the source ODS
    /// </summary>
    public record Deleted : IParticipantId, ISessionId
    {
        /// <summary>
        /// Unique Id for the Participant
        /// </summary>
        public Guid ParticipantId { get; set; }

        /// <summary>
        /// Unique Id for the Session
        /// </summary>
        public Guid SessionId { get; set; }
    }

    /// <summary>
    /// Message wrapper for multiple Created events
    /// </summary>
    public record BulkCreated : IDataMessage<Created>
    {
        /// <summary>
        /// List of Created events
        /// </summary>
        public IList<Created> Data { get; set; } = new List<Created>();
    }

    /// <summary>
    /// Message wrapper for multiple Updated events
    /// </summary>
    public record BulkUpdated : IDataMessage<Updated>
    {
        /// <summary>
        /// List of Updated events
        /// </summary>
        public IList<Updated> Data { get; set; } = new List<Updated>();
    }

    /// <summary>
    /// Message wrapper for multiple Deleted events
    /// </summary>
    public record BulkDeleted : IDataMessage<Deleted>
    {
        /// <summary>
        /// List of Deleted events
        /// </summary>
        public IList<Deleted> Data { get; set; } = new List<Deleted>();
    }
}

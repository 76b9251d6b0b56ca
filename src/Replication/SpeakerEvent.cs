/*
 * Replication messages for speakers that link a participant to a presentation. Created and Updated
 * carry the full state, including order and invitation status, while Deleted carries only the two
 * ids. Each Bulk record wraps a list of one of these through IDataMessage.
 */
using dalrimex.ApplicationEvent.Programme.Contracts;
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Bus.Contracts;
using System;
using System.Collections.Generic;

namespace dalrimex.ApplicationEvent.Programme.Replication;

public static class SpeakerEvent
{
	public record Created : IParticipantId, IPresentationId
	{
		public Guid ParticipantId { get; set; }

		public Guid PresentationId { get; set; }

		/// <inheritdoc/>
		public Guid EventId { get; set; }

		public string? ExternalReference { get; set; }

		public int Order { get; set; }

		public ActivityInvitationStatus InvitationStatus { get; set; }
	}

	public record Updated : IParticipantId, IPresentationId
	{
		public Guid ParticipantId { get; set; }

		public Guid PresentationId { get; set; }

		/// <inheritdoc/>
		public Guid EventId { get; set; }

		public string? ExternalReference { get; set; }

		public int Order { get; set; }

		public ActivityInvitationStatus InvitationStatus { get; set; }
	}

	public record Deleted : IParticipantId, IPresentationId
	{
		/// <summary>
		/// Unlike Created and Updated, no event id, reference, order or status travels with a
		/// deletion.
		/// </summary>
		public Guid ParticipantId { get; set; }

		public Guid PresentationId { get; set; }
	}

	public record BulkCreated : IDataMessage<Created>
	{
		/// <summary>
		/// Starts as an empty list, so a bulk message built without data has no items rather than a
		/// null list.
		/// </summary>
		public IList<Created> Data { get; set; } = new List<Created> { };
	}

	public record BulkUpdated : IDataMessage<Updated>
	{
		public IList<Updated> Data { get; set; } = new List<Updated> { };
	}

	public record BulkDeleted : IDataMessage<Deleted>
	{
		public IList<Deleted> Data { get; set; } = new List<Deleted> { };
	}
}

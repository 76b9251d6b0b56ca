/*
 * Replication messages for programme settings: Created and Updated carry the same programme date
 * range and daily scheduler hours, each tagged with an event id.
 */
using dalrimex.ApplicationEvent.Programme.Contracts;
using System;

namespace dalrimex.ApplicationEvent.Programme.Replication;

public static class SettingsEvent
{
	public record Created : IEventId
	{
		/// <inheritdoc/>
		public Guid EventId { get; set; }


		public DateTime ProgrammeStartDate { get; set; }
		public DateTime ProgrammeEndDate { get; set; }
		/// <summary>
		/// Scheduler hours are times of day held as TimeSpan values, kept apart from the
		/// programme's DateTime range.
		/// </summary>
		public TimeSpan SchedulerStartHour { get; set; }
		public TimeSpan SchedulerEndHour { get; set; }
	}

	public record Updated : IEventId
	{
		/// <inheritdoc/>
		public Guid EventId { get; set; }
		public DateTime ProgrammeStartDate { get; set; }
		public DateTime ProgrammeEndDate { get; set; }
		public TimeSpan SchedulerStartHour { get; set; }
		public TimeSpan SchedulerEndHour { get; set; }
	}
}

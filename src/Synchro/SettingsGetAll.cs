/*
 * Declares the messages for fetching all programme settings: an empty Command asks for them, and
 * Response carries Data records.
 */
using dalrimex.MessageQueue.Synchro.Contracts;

namespace dalrimex.ApplicationEvent.Programme.Synchro
{
    public static class SettingsGetAll
    {
        public record Command();

        public record Response : GetAllEntityResponseBase<Data>;

        public record Data
        {
            public Guid OperationId { get; set; }
            public DateTime ProgrammeStartDate { get; set; }
            public DateTime ProgrammeEndDate { get; set; }
            /// <summary>
            /// These hours are held as TimeSpan values, separate from the date range above.
            /// </summary>
            public TimeSpan SchedulerStartHour { get; set; }
            public TimeSpan SchedulerEndHour { get; set; }
        }
    }
}

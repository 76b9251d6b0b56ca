using dalrimex.Bus.Saga;

// ReSharper disable once CheckNamespace
namespace dalrimex.ApplicationEvent.Programme.Saga;

public static class SettingsGetAll
{
    /// <summary>
    /// Carries no fields, so a request cannot narrow the reply to one event.
    /// </summary>
    public record Command;

    public record Response : EntityResponseGetAllBase<Data>
    {
        // ReSharper disable once RedundantBaseConstructorCall (it is used by OperationFilter)
        public Response() : base()
        {
        }
    }

    public record Data
    {
        public Guid EventId { get; set;}

        public DateTime ProgrammeStartDate { get; set;}

        public DateTime ProgrammeEndDate { get; set;}

        /// <summary>
        /// Hours are TimeSpan values, held apart from the programme dates.
        /// </summary>
        public TimeSpan SchedulerStartHour { get; set;}

        public TimeSpan SchedulerEndHour { get; set;}
    }
}

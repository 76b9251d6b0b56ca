/*
 * Holds bus contracts for reading presentations in bulk: parameterless IdsCommand and Command
 * records, answered by responses built on the shared get-all base typed on Guid and on Data
 * respectively.
 */
using dalrimex.Bus.Contracts;
using dalrimex.Bus.Saga;

namespace dalrimex.ApplicationEvent.Programme.Saga;

public static class PresentationGetAll
{
    public record IdsCommand;

    public record IdsResponse : EntityResponseGetAllBase<Guid>;

    public record Command;

    public record Response : EntityResponseGetAllBase<Data>;

    public record Data : IIdentifiable<Guid>
    {
        public Guid Id { get; set; }

        public Guid EventId { get; set; }

        public Guid SessionId {get; set;}

        public String? ExternalReference { get; set; }

        public String? Code { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int Order { get; set; }

        public String? Title { get; set; }

        public String? Description { get; set; }

        /// <summary>
        /// The record does not tie this flag to the nullable StartDate, EndDate or Duration, so any
        /// combination of them is accepted.
        /// </summary>
        public Boolean IsWithoutTimeSlot { get; set; }

        public TimeSpan? Duration { get; set; }
    }
}

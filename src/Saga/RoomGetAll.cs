/*
 * Defines the same kind of contracts for rooms: empty IdsCommand and Command records, answered by
 * get-all responses typed on Guid and on Data.
 */
using dalrimex.Bus.Contracts;
using dalrimex.Bus.Saga;

namespace dalrimex.ApplicationEvent.Programme.Saga;

public static class RoomGetAll
{
    public record IdsCommand;

    public record IdsResponse : EntityResponseGetAllBase<Guid>;

    public record Command;

    public record Response : EntityResponseGetAllBase<Data>;

    public record Data : IIdentifiable<Guid>
    {
        public Guid Id { get; set; }

        public Guid EventId { get; set; }

        public String? ExternalReference { get; set; }

        /// <summary>
        /// Name starts as an empty string rather than null when an initializer does not set it.
        /// </summary>
        public String Name { get; set; } = string.Empty;

        public Int32? Capacity { get; set; }

        public Int32 Order { get; set; }
    }
}

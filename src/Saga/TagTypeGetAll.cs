/*
 * Message contracts for fetching all tag types: empty commands answered by
 * EntityResponseGetAllBase responses, one carrying Guid ids and the other carrying Data records.
 */
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Bus.Contracts;
using dalrimex.Bus.Saga;

namespace dalrimex.ApplicationEvent.Programme.Saga;

public static class TagTypeGetAll
{
    #region Request

    public record IdsCommand();

    public record IdsResponse() : EntityResponseGetAllBase<Guid>;

    #endregion
    
    #region Request

    public record Command();

    public record Response() : EntityResponseGetAllBase<Data>;

    public record Data : IIdentifiable<Guid>
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Because EventId is required, every initializer must set it. Label starts as an empty
        /// string instead of null.
        /// </summary>
        public required Guid EventId { get; set; }

        public string Label { get; set; } = string.Empty;

        public ProgrammeEntity ProgrammeEntity { get; set; }

        public int Order { get; set; }

        /// <summary>
        /// Min and Max are nullable, so each may be left unset.
        /// </summary>
        public int? Min { get; set; }

        public int? Max { get; set; }
    }
    
    #endregion
}

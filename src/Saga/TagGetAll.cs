/*
 * Message contracts for fetching all tags: empty commands answered by responses built on
 * EntityResponseGetAllBase, one carrying Guid ids and the other carrying Data records.
 */
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Bus.Contracts;
using dalrimex.Bus.Saga;

namespace dalrimex.ApplicationEvent.Programme.Saga;

public static class TagGetAll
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
        /// Because EventId and TagTypeId are required, any initializer that creates Data must set
        /// both. Id may be left as Guid.Empty.
        /// </summary>
        public required Guid EventId { get; set; }

        public required Guid TagTypeId { get; set; }

        public string? ExternalReference { get; set; }

        /// <summary>
        /// Label starts as an empty string rather than null.
        /// </summary>
        public string Label { get; set; } = string.Empty;

        public int Order { get; set; }

        public string? BackgroundColor { get; set; }

        public string? FontColor { get; set; }
        
        public string? BorderColor { get; set; }
    }
    
    #endregion
}

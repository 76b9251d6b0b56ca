/*
 * Declares the messages for fetching all tags; Response wraps Data records through the same base
 * that the other get-all contracts use.
 */
using dalrimex.MessageQueue.Synchro.Contracts;

namespace dalrimex.ApplicationEvent.Programme.Synchro
{
    public static class TagGetAll
    {
        public record Command();

        public record Response : GetAllEntityResponseBase<Data>;

        public record Data
        {
            public Guid Id { get; set; }
            public Guid OperationId { get; set; }
            public Guid TagTypeId { get; set; }
            public string? ExternalReference { get; set; }
            /// <summary>
            /// Label starts as an empty string rather than null, unlike the nullable reference and
            /// colour fields.
            /// </summary>
            public string Label { get; set; } = string.Empty;
            public int Order { get; set; }
            public string? BackgroundColor { get; set; }
            public string? FontColor { get; set; }
            public string? BorderColor { get; set; }
        }
    }
}

/*
 * Declares the messages for fetching all speakers, each Data record linking a participant to a
 * presentation within an operation.
 */
using dalrimex.MessageQueue.Synchro.Contracts;

namespace dalrimex.ApplicationEvent.Programme.Synchro
{
    public static class SpeakerGetAll
    {
        public record Command();

        public record Response : GetAllEntityResponseBase<Data>;

        public record Data
        {
            public Guid ParticipantId { get; set; }
            public Guid PresentationId { get; set; }
            public Guid OperationId { get; set; }
            public string? ExternalReference { get; set; }
            /// <summary>
            /// Order is a plain integer, and no range is enforced here.
            /// </summary>
            public int Order { get; set; }
        }
    }
}

using System;
using dalrimex.MessageQueue.Synchro.Contracts;

namespace dalrimex.ApplicationEvent.Programme.Synchro
{

    /// <summary>
    /// Represent the chairs queries used to load all available chairs.
    /// </summary>
    public static class ChairGetAll
    {
        /// <summary>
        /// The query for chair retrieval.
        /// </summary>
        public record Command
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Command"/> class.
            /// </summary>
            public Command()
            {
            }
        }

        /// <summary>
        /// Response model for the query.
        /// </summary>
        public record Response : GetAllEntityResponseBase<Data>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Response"/> class.
            /// </summary>
            public Response()
            {
            }
        }
        /// <summary>
        /// Specific data for chair payload.
        /// </summary>
        public record Data
        {
            /// <summary>
            /// Gets or sets ParticipantId
            /// </summary>
            public Guid ParticipantId { get; set; }
            /// <summary>
            /// Gets or sets SessionId
            /// </summary>
            public Guid SessionId { get; set; }
            /// <summary>
            /// Gets or sets OperationId
            /// </summary>
            public Guid OperationId { get; set; }
            /// <summary>
            /// Gets or sets ExternalReference
            /// </summary>
            public string ExternalReference { get; set; }
            /// <summary>
            /// Gets or sets order
            /// </summary>
            public int Order { get; set; }
            
        }
    }
}

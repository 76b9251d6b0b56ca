/*
 * Message shapes for a get-all request over sessions come in two pairs: IdsCommand with
 * IdsResponse, whose items are bare Guid values, and Command with Response, whose items are full
 * Data records. Both commands carry no parameters, and both responses hold their items through
 * EntityResponseGetAllBase.
 */
using dalrimex.ApplicationEvent.Programme.Contracts;
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Bus.Contracts;
using dalrimex.Bus.Saga;
using Microsoft.EntityFrameworkCore;

namespace dalrimex.ApplicationEvent.Programme.Saga
{
    public static class SessionGetAll
    {
        public record IdsCommand();


        /// <summary>
        /// Items here are plain Guid identifiers, so this response carries no session fields.
        /// </summary>
        public record IdsResponse() : EntityResponseGetAllBase<Guid>;



        public record Command();


        public record Response() : EntityResponseGetAllBase<Data>;


        /// <summary>
        /// Item type for Response; implementing IIdentifiable&lt;Guid&gt; exposes Id as its key.
        /// </summary>
        public record Data : IIdentifiable<Guid>
        {
            public Guid Id { get; set; }
            public Guid EventId { get; set; }
            /// <summary>
            /// Null means the item holds no room reference.
            /// </summary>
            public Guid? RoomId { get; set; }
            public string? ExternalReference { get; set; }
            public string? Code { get; set; }
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
            public SessionStatus Status { get; set; }
            public DateTime? PublicationDate { get; set; }
            public string? Title { get; set; }
            public int Order { get; set; }
            public bool IsPrivate { get; set; }
            public string? Description { get; set; }
            public string? OrganizedBy { get; set; }
            public int? ExpectedAudience { get; set; }
            public bool IsEverywhere { get; set; }

            public bool IsWholeProgramme { get; set; }
            /// <summary>
            /// Null means no DatePartUsed value is set.
            /// </summary>
            public DatePartUsed? DatePartUsed { get; set; }
            public bool IsFullDay { get; set; }
            public TimeSpan? Duration { get; set; }

            public Data() { }
        }
    }
}

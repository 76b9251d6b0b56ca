/*
 * Message shapes for a get-all request over session tags; each Data item pairs an Id with its tag
 * Guids through ITagIds.
 */
using dalrimex.ApplicationEvent.Programme.Contracts;
using dalrimex.Bus.Contracts;
using dalrimex.Bus.Saga;
using Microsoft.EntityFrameworkCore;

namespace dalrimex.ApplicationEvent.Programme.Saga
{
    public static class SessionTagsGetAll
    {
        public record Command();

        public record Response() : EntityResponseGetAllBase<Data>;

        public record Data : IIdentifiable<Guid>, ITagIds
        {
            public Guid Id { get; set; }

            public IEnumerable<Guid> TagIds { get; set; }

            public Data()
            {
                // Starts as an empty list so a new item never holds null TagIds.
                TagIds = new List<Guid>();
            }
        }
    }
}

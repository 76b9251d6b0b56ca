/*
 * Pairs an Id with a collection of tag Ids, behind GetAllEntityResponseBase and an empty Command.
 */
using dalrimex.MessageQueue.Synchro.Contracts;
using System;
using System.Collections.Generic;

namespace dalrimex.ApplicationEvent.Programme.Synchro;

public static class SessionTagsGetAll
{
    public record Command;

    public record Response : GetAllEntityResponseBase<Data>;

    public record Data
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Defaults to an empty list rather than null. Record equality compares this collection by
        /// reference.
        /// </summary>
        public IEnumerable<Guid> TagIds { get; set; } = new List<Guid>();
    }
}

/*
 * Declares the contract for fetching every session in a synchronisation exchange. It pairs an
 * empty Command request with a Response that closes GetAllEntityResponseBase over Data, the record
 * holding one session's fields.
 */
using dalrimex.MessageQueue.Synchro.Contracts;
using System;
using dalrimex.ApplicationEvent.Programme.Enums;

namespace dalrimex.ApplicationEvent.Programme.Synchro;

public static class SessionGetAll
{
    /// <summary>
    /// It has no members, so any two Command instances are equal under record value equality.
    /// </summary>
    public record Command;

    public record Response : GetAllEntityResponseBase<Data>;

    /// <summary>
    /// Public setters let Data be filled after construction. Record equality compares every
    /// property, with strings compared by value.
    /// </summary>
    public record Data
    {
        public Guid Id { get; set; }
        public Guid OperationId { get; set; }
        public Guid? RoomId { get; set; }
        public string ExternalReference { get; set; }
        public string Code { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public SessionStatus Status { get; set; }
        public DateTime? PublicationDate { get; set; }
        public string Title { get; set; }
        public int? MaxPax { get; set; }
        public int Order { get; set; }
        public bool IsPrivate { get; set; }
        public string Description { get; set; }
        public string OrganizedBy { get; set; }
        public string PictureURL { get; set; }
        public int? ExpectedAudience { get; set; }
        public bool IsEverywhere { get; set; }
        public bool IsWholeCongress { get; set; }
        public DatePartUsed? DatePartUsed { get; set; }
        public bool IsFullDay { get; set; }
    }
}

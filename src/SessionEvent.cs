/*
 * Defines the immutable event records for a programme session. Each is a DomainEvent that also
 * implements MediatR's INotification, so it can be published to any number of notification
 * handlers. Created and Updated carry the same full set of session fields, Deleted carries only
 * the identifier, and TagsUpdated carries two sets of tag identifiers.
 */
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Infrastructure.DomainEvent;
using MediatR;
using System;
using System.Collections.Generic;

namespace dalrimex.ApplicationEvent.Programme;
#nullable enable
public static class SessionEvent
{
    /// <summary>
    /// Nullable parameters are values a session may lack, while Status, Order and the boolean flags
    /// must always be given.
    /// </summary>
    public record Created(
        Guid Id,
        Guid OperationId,
        Guid? RoomId,
        string? ExternalReference,
        string? Code,
        DateTime? StartDate,
        DateTime? EndDate,
        SessionStatus Status,
        DateTime? PublicationDate,
        string? Title,
        int? MaxPax,
        int Order,
        bool IsPrivate,
        string? Description,
        string? OrganizedBy,
        string? PictureURL,
        int? ExpectedAudience,
        bool IsEverywhere,
        bool IsWholeCongress,
        DatePartUsed? DatePartUsed,
        bool IsFullDay
        ) : DomainEvent, INotification;

    /// <summary>
    /// It has the same fields as Created, so the whole state is sent and not just the values that
    /// changed.
    /// </summary>
    public record Updated(
        Guid Id,
        Guid OperationId,
        Guid? RoomId,
        string? ExternalReference,
        string? Code,
        DateTime? StartDate,
        DateTime? EndDate,
        SessionStatus Status,
        DateTime? PublicationDate,
        string? Title,
        int? MaxPax,
        int Order,
        bool IsPrivate,
        string? Description,
        string? OrganizedBy,
        string? PictureURL,
        int? ExpectedAudience,
        bool IsEverywhere,
        bool IsWholeCongress,
        DatePartUsed? DatePartUsed,
        bool IsFullDay
        ) : DomainEvent, INotification;

    public record Deleted(
        Guid Id
        ) : DomainEvent, INotification;

    /// <summary>
    /// Both tag lists are nullable, so handlers must check for null before enumerating them.
    /// </summary>
    public record TagsUpdated(
        Guid Id,
        IEnumerable<Guid>? AssociatedTagIds,
        IEnumerable<Guid>? DissociatedTagIds
        ) : DomainEvent, INotification;  
}

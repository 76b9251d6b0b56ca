/*
 * Records describing an operation's programme date range and scheduler start and end hours, each
 * both a domain event and a MediatR notification.
 */
namespace dalrimex.ApplicationEvent.Programme;

public static class SettingsEvent
{
    public record Created(Guid OperationId, DateTime ProgrammeStartDate, DateTime ProgrammeEndDate, TimeSpan SchedulerStartHour, TimeSpan SchedulerEndHour)
        : dalrimex.Infrastructure.DomainEvent.DomainEvent, MediatR.INotification;

    /// <summary>
    /// Carries the same five fields as Created.
    /// </summary>
    public record Updated(Guid OperationId, DateTime ProgrammeStartDate, DateTime ProgrammeEndDate, TimeSpan SchedulerStartHour, TimeSpan SchedulerEndHour)
        : dalrimex.Infrastructure.DomainEvent.DomainEvent, MediatR.INotification;
}

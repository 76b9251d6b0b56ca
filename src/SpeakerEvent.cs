/*
 * Records linking a participant to a presentation within an operation, with an external reference
 * and an order; each is both a domain event and a MediatR notification.
 */
namespace dalrimex.ApplicationEvent.Programme;

public static class SpeakerEvent
{
    public record Created(Guid ParticipantId, Guid PresentationId, Guid OperationId, string ExternalReference, int Order)
        : dalrimex.Infrastructure.DomainEvent.DomainEvent, MediatR.INotification;

    public record Updated(Guid ParticipantId, Guid PresentationId, Guid OperationId, string ExternalReference, int Order)
        : dalrimex.Infrastructure.DomainEvent.DomainEvent, MediatR.INotification;

    /// <summary>
    /// Carries only the participant and presentation ids, with no operation, reference or order.
    /// </summary>
    public record Deleted(Guid ParticipantId, Guid PresentationId)
        : dalrimex.Infrastructure.DomainEvent.DomainEvent, MediatR.INotification;
}

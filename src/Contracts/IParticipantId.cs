namespace dalrimex.ApplicationEvent.Programme.Contracts;

/// <summary>
/// A message that names a participant.
/// </summary>
public interface IParticipantId
{
    /// <summary>
    /// Unique Id for the Participant
    /// </summary>
    Guid ParticipantId { get; }
}

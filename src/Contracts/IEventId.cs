namespace dalrimex.ApplicationEvent.Programme.Contracts;

/// <summary>
/// A message that names the event it belongs to.
/// </summary>
public interface IEventId
{
    /// <summary>
    /// The unique identifier of the event
    /// </summary>
    Guid EventId { get; }
}

namespace dalrimex.ApplicationEvent.Programme.Contracts;

/// <summary>
/// A message that names a session.
/// </summary>
public interface ISessionId
{
    /// <summary>
    /// Unique Id for the Session
    /// </summary>
    Guid SessionId { get; }
}

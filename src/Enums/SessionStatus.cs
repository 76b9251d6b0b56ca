namespace dalrimex.ApplicationEvent.Programme.Enums;

/// <summary>
/// Where a session stands in its publication; None is the unset state.
/// </summary>
public enum SessionStatus
{
    None,
    Draft,
    Published,
    Cancelled
}

namespace dalrimex.ApplicationEvent.Programme.Enums;

/// <summary>
/// How an anomaly found by a check is reported; None is the unset state.
/// </summary>
public enum AnomalyStatus
{
    None,
    Warning,
    Error
}

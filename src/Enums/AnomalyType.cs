namespace dalrimex.ApplicationEvent.Programme.Enums;

/// <summary>
/// The kind of programme anomaly that a check looks for; None is the unset state.
/// </summary>
public enum AnomalyType
{
    None,
    Clash,
    MissingRoom,
    MissingSpeaker
}

namespace dalrimex.ApplicationEvent.Programme.Enums;

/// <summary>
/// What two clashing programme items share; None is the unset state.
/// </summary>
public enum ClashType
{
    None,
    Room,
    Speaker,
    Chair
}

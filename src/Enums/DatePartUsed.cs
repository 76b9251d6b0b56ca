namespace dalrimex.ApplicationEvent.Programme.Enums;

/// <summary>
/// Which part of the day a session takes; None is the unset state.
/// </summary>
public enum DatePartUsed
{
    None,
    Morning,
    Afternoon,
    Evening
}

namespace dalrimex.ApplicationEvent.Programme.Enums;

/// <summary>
/// Which programme activity a participant takes part in; None is the unset state.
/// </summary>
public enum ActivityScope
{
    None,
    Session,
    Presentation
}

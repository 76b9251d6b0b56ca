namespace dalrimex.ApplicationEvent.Programme.Enums;

/// <summary>
/// The programme entity that a tag type applies to; None is the unset state.
/// </summary>
public enum ProgrammeEntity
{
    None,
    Session,
    Presentation,
    Participant
}

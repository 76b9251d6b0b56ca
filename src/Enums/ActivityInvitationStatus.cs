namespace dalrimex.ApplicationEvent.Programme.Enums;

/// <summary>
/// Whether a participant's invitation to a session or presentation has been accepted; None is the unset state.
/// </summary>
public enum ActivityInvitationStatus
{
    None,
    Pending,
    Accepted,
    Declined
}

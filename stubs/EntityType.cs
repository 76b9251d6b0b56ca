// Stand-in for Dalrimex.MyDalrimex.Constantes (the maker's library, not to be had here): only what
// this library uses.
namespace Dalrimex.MyDalrimex.Constantes;

/// <summary>
/// The kind of entity that a tag type applies to; None is the unset state.
/// </summary>
public enum EntityType
{
    None,
    Session,
    Presentation,
    Participant
}

namespace dalrimex.ApplicationEvent.Programme.Contracts;

/// <summary>
/// A message that names a presentation.
/// </summary>
public interface IPresentationId
{
    /// <summary>
    /// Unique Id for the Presentation
    /// </summary>
    Guid PresentationId { get; }
}

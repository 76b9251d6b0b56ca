namespace dalrimex.ApplicationEvent.Programme.Contracts;

/// <summary>
/// A message that lists the tags of an entity.
/// </summary>
public interface ITagIds
{
    /// <summary>
    /// The identifiers of the entity's tags
    /// </summary>
    IEnumerable<Guid> TagIds { get; }
}

/*
 * Declares two parameterless command records and two response records. Each response derives from
 * EntityResponseGetAllBase over its own row type. IdsData is a lean row holding a participant Guid
 * and a presentation Guid, while Data is a fuller row.
 */
using dalrimex.ApplicationEvent.Programme.Contracts;
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Bus.Saga;

// ReSharper disable once CheckNamespace
namespace dalrimex.ApplicationEvent.Programme.Saga;

public static class SpeakerGetAll
{
    public record IdsCommand;
    
    public record IdsResponse : EntityResponseGetAllBase<IdsData>
    {
        // ReSharper disable once RedundantBaseConstructorCall (it is used by OperationFilter)
        public IdsResponse() : base()
        {
        }
    }
    
    /// <summary>
    /// As a positional record, its two Guids are init-only properties, and two instances are equal
    /// when both values match.
    /// </summary>
    public record IdsData(Guid ParticipantId, Guid PresentationId);
    
    public record Command;

    public record Response : EntityResponseGetAllBase<Data>
    {
        // ReSharper disable once RedundantBaseConstructorCall (it is used by OperationFilter)
        public Response() : base()
        {
        }
    }

    /// <summary>
    /// Unlike IdsData, every property has a public setter and keeps its type's default (empty Guid,
    /// null, zero) until assigned.
    /// </summary>
    public record Data : IParticipantId, IPresentationId
    {
        public Guid ParticipantId { get; set; }

        public Guid PresentationId { get; set; }
        
        public Guid EventId { get; set; }
        
        public string? ExternalReference { get; set; }
        
        public int Order { get; set; }
        
        public ActivityInvitationStatus InvitationStatus { get; set; }
    }
}

/*
 * Message contracts for two get-all requests: IdsCommand yields only participant–session id pairs,
 * while Command yields full Data rows, each wrapped in the shared get-all response base.
 */
using dalrimex.ApplicationEvent.Programme.Contracts;

namespace dalrimex.ApplicationEvent.Programme.Saga;

public static class ChairGetAll
{
    public record IdsCommand;
    
    public record IdsResponse : Bus.Saga.EntityResponseGetAllBase<IdsData>;
    
    public record IdsData(Guid ParticipantId, Guid SessionId);
    
    public record Command;
    
    public record Response : Bus.Saga.EntityResponseGetAllBase<Data>;

    /// <summary>
    /// Implementing these interfaces lets code written against participant or session ids accept
    /// these rows.
    /// </summary>
    public record Data : IParticipantId, ISessionId
    {
        public Guid ParticipantId { get; set; }
        
        public Guid SessionId { get; set; }
        
        public Guid EventId { get; set; }
        
        public string ExternalReference { get; set; } = null!;
        
        public int Order { get; set; }
        
        public Enums.ActivityInvitationStatus InvitationStatus { get; set; }
    }
}

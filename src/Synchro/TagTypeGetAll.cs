/*
 * Defines the input and output records for a query that returns the programme tag types. An empty
 * Command makes the request, and Response carries the resulting Data items through
 * GetAllEntityResponseBase.
 */
using dalrimex.MessageQueue.Synchro.Contracts;
using Dalrimex.MyDalrimex.Constantes;

namespace dalrimex.ApplicationEvent.Programme.Synchro;

/// <summary>
/// Retourne la liste compléte des Tag Programme.
/// </summary>
public static class TagTypeGetAll
{
    /// <summary>
    /// Objet d'entrée de la requete.
    /// </summary>
    public record Command
    {
        /// <summary>
        /// Copy constructor that a with-expression calls; Command holds no state, so there is
        /// nothing to copy.
        /// </summary>
        protected Command(Command original) { }

        public Command() { }
    }

    /// <summary>
    /// Objet de sortie de la requete.
    /// </summary>
    public record Response : GetAllEntityResponseBase<Data>
    {
        /// <summary>
        /// Copy constructor for with-expressions; the base record's copy constructor copies the
        /// inherited members.
        /// </summary>
        protected Response(Response original) : base(original) { }

        public Response() { }
    }

    public record Data
    {
        public Guid Id { get; set; }

        public Guid OperationId { get; set; }

        public string Label { get; set; }

        public EntityType EntityType { get; set; }

        public int Order { get; set; }

        public int? Min { get; set; }

        public int? Max { get; set; }

        /// <summary>
        /// Copies all seven properties one by one, so any property added to Data must also be
        /// copied here.
        /// </summary>
        protected Data(Data original)
        {
            Id = original.Id;
            OperationId = original.OperationId;
            Label = original.Label;
            EntityType = original.EntityType;
            Order = original.Order;
            Min = original.Min;
            Max = original.Max;
        }

        public Data()
        {
            // Label starts as an empty string instead of null, so a Data item built with new
            // Data() has a non-null label.
            Label = string.Empty;
        }
    }
}

/*
 * Reports a removed entry category and sends its full set of values rather than just the Id.
 * Receivers therefore get the description, flags and payment type as they were. Unlike the created
 * event, it has no InvoiceTypeId, and it can only be built through its constructor.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry
{
    public class EntryCategoryDeletedIntegrationEvent
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public bool ReleaseFinancial { get; set; }
        public bool ImpactBook { get; set; }
        public bool GroupAbstract { get; set; }
        public int PaymentTypeId { get; set; }

        public EntryCategoryDeletedIntegrationEvent(string id, string description, bool releaseFinancial, bool impactBook, bool groupAbstract, int paymentTypeId)
        {
            Id = id;
            Description = description;
            ReleaseFinancial = releaseFinancial;
            ImpactBook = impactBook;
            GroupAbstract = groupAbstract;
            PaymentTypeId = paymentTypeId;
        }
    }
}

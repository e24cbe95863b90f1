/*
 * Sends the new values of an existing entry category, matched by Id. It has the same fields as the
 * deleted event and lacks the InvoiceTypeId that the created event carries, so an update never
 * passes that value on.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry
{
    public class EntryCategoryUpdatedIntegrationEvent
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public bool ReleaseFinancial { get; set; }
        public bool ImpactBook { get; set; }
        public bool GroupAbstract { get; set; }
        public int PaymentTypeId { get; set; }

        public EntryCategoryUpdatedIntegrationEvent(string id, string description, bool releaseFinancial, bool impactBook, bool groupAbstract, int paymentTypeId)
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

/*
 * Announces a new entry category with its description, three flags, payment type and invoice type.
 * It is the only category event here that carries InvoiceTypeId, because the updated and deleted
 * events omit that value.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry
{
    public class EntryCategoryCreatedIntegrationEvent
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public bool ReleaseFinancial { get; set; }
        public bool ImpactBook { get; set; }
        public bool GroupAbstract { get; set; }
        public int PaymentTypeId { get; set; }
        public string InvoiceTypeId { get; set; }

        /// <summary>
        /// There is no parameterless constructor, so every value must be supplied when the event is
        /// created.
        /// </summary>
        public EntryCategoryCreatedIntegrationEvent(string id, string description, bool releaseFinancial, bool impactBook, bool groupAbstract, int paymentTypeId, string invoiceTypeId)
        {
            Id = id;
            Description = description;
            ReleaseFinancial = releaseFinancial;
            ImpactBook = impactBook;
            GroupAbstract = groupAbstract;
            PaymentTypeId = paymentTypeId;
            InvoiceTypeId = invoiceTypeId;
        }
    }
}

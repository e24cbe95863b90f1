/*
 * One owner's share of a supply period's volume. It includes an owner type id, which the
 * Apportionment namespace version of this class lacks.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod
{
    public class ApportionmentData
    {
        public string OwnerId { get; set; }
        public int ApportionmentOwnerTypeId { get; set; }
        public decimal Volume { get; set; }
        public bool IsApportionmentAutomatic { get; set; }
    }
}

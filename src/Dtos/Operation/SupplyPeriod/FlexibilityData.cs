/*
 * Optional bottom and top percentages for one supply period's flexibility, with its type id.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod
{
    public class FlexibilityData
    {
        public decimal? BottomPercentage { get; set; }
        public decimal? TopPercentage { get; set; }
        public int FlexibilityTypeId { get; set; }
    }
}

/*
 * Automatic adjustment settings of a supply: network loss and Proinfa inclusion flags, optional
 * contract losses and reference month, and an Active flag.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Supply
{
    public class AutomaticAdjustmentData
    {
        public bool IncludeNetworkLosses { get; set; }
        public bool IncludeProinfa { get; set; }
        public decimal? ContractLosses { get; set; }
        public int? LossesGravityCenterReferenceMonth { get; set; }
        public bool Active { get; set; }
    }
}

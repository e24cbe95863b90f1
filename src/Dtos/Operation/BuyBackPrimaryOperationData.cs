/*
 * The part of a primary operation that a buy-back refers to, addressed by operation Id, supply
 * Sequence and one month Period, with its price and volume.
 */
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation
{
    public class BuyBackPrimaryOperationData
    {
        public string Id { get; set; }        
        public string Sequence {get; set; }        
        public MonthPeriodData Period { get; set; }   
        public string Price { get; set; }   
        public decimal Volume { get; set; }           
    }
}

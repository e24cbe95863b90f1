/*
 * Announces an adjusted price for one month period of one supply, addressed by operation Id,
 * SupplySequence, StartDay, EndDay, Month and Year. AdjustedPrice is nullable, so it may arrive
 * absent.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationAdjustedPriceIntegrationEvent : IOperationIntegratedEvents
    {   
        public string Id { get; set; }
        public string UserId { get; set; }
        public string SupplySequence { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public decimal? AdjustedPrice { get; set; }
        public DateTime IntegrationDate { get; set; }
    }

}

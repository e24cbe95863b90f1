/*
 * Announces an adjusted submarket for one month period of one supply, addressed by operation Id,
 * SupplySequence, StartDay, EndDay, Month and Year. SubmarketAdjustedId is a string id and may be
 * null.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationAdjustedSubmarketIntegrationEvent : IOperationIntegratedEvents
    {   
        public string Id { get; set; }
        public string UserId { get; set; }
        public string SupplySequence { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public string SubmarketAdjustedId { get; set; }
        public DateTime IntegrationDate { get; set; }
    }

}

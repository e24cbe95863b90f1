/*
 * Announces a new apportionment of one month period of a supply between owners, with the period's
 * total volume. Its list uses ApportionmentData from the Apportionment namespace, which has no
 * owner type id. That differs from the SupplyPeriod ApportionmentData inside SupplyPeriodData, and
 * the two classes are not interchangeable.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.Apportionment;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationApportionmentUpdatedIntegrationEvent : IOperationIntegratedEvents
    {
        public DateTime IntegrationDate { get; set; }
        public string OperationId { get; set; }
        public string SupplySequence { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public decimal TotalVolume { get; set; }
        public bool IsVolumeCalculated { get; set; }
        public List<ApportionmentData> Apportionments { get; set; }
    }
}

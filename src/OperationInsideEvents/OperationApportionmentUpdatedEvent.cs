/*
 * Carries a new apportionment of volume for one month period of one supply of an operation, with
 * the period total and each owner's share. The items use a nested type, so this event has its own
 * shape, separate from either ApportionmentData class.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationInsideEvents
{
    public class OperationApportionmentUpdatedEvent
    {

        public string OperationId { get; set; }
        public string SupplySequence { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public decimal TotalVolume { get; set; }
        public bool IsVolumeCalculated { get; set; }

        public List<OperationApportionmentUpdatedEventItem> Apportionments { get; set; }

        /// <summary>
        /// One owner's share. Its IsApportionmentAutomatic flag is set per item, apart from the
        /// event-level IsVolumeCalculated.
        /// </summary>
        public class OperationApportionmentUpdatedEventItem
        {
            public string OwnerId { get; set; }
            public decimal Volume { get; set; }
            public bool IsApportionmentAutomatic { get; set; }
        }
    }
}

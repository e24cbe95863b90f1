/*
 * Describes one period of an additional entry with a reference date, a decimal value and a volume
 * type id. It travels inside the Periods lists of the created and updated entry events.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry
{
    public class PeriodsIntegrationEvent
    {
        public string Id { get; set; }
        public DateTime Reference { get; set; }
        public decimal Value { get; set; }
        public int PaymentVolumeTypeId { get; set; }

        /// <summary>
        /// Allows creating an empty period whose properties are set later.
        /// </summary>
        public PeriodsIntegrationEvent()
        {

        }

        public PeriodsIntegrationEvent(string id, DateTime reference, decimal value, int paymentVolumeTypeId)
        {
            Id = id;
            Reference = reference;
            Value = value;
            PaymentVolumeTypeId = paymentVolumeTypeId;
        }
    }
}

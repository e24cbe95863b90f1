/*
 * Announces a new draft operation with its full OperationData, the acting user and an
 * IntegrationDate.
 */
using System;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation;

namespace Brirelia.Operations.Application.IntegrationEvents.DraftOperationEvents
{
    public class DraftOperationCreatedIntegrationEvent
    {
        /// <summary>
        /// Leaves every property at its default, so Operation is null and IntegrationDate is
        /// DateTime.MinValue until set.
        /// </summary>
        public DraftOperationCreatedIntegrationEvent()
        {
        }

        /// <summary>
        /// Takes the date from the caller instead of reading the clock, and stores the operation by
        /// reference.
        /// </summary>
        public DraftOperationCreatedIntegrationEvent(OperationData operation, string userId, DateTime integrationDate)
        {
            Operation = operation;
            UserId = userId;
            IntegrationDate = integrationDate;
        }

        public OperationData Operation { get; set; }
        public string UserId { get; set; }
        public DateTime IntegrationDate { get; set; }
    }
}

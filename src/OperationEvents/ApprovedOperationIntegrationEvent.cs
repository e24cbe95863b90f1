/*
 * Records that an operation was approved and when, with no supply or user details.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class ApprovedOperationIntegrationEvent
    {   
        public string OperationId { get; set; }
        public DateTime ApprovedDate { get; set; }
    }

}

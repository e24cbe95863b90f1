/*
 * Announces an updated operation with its full OperationData and the acting user. It has the same
 * shape as the created event, so only the type tells the two apart.
 */
using System;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationUpdatedIntegrationEvent : IOperationIntegratedEvents
    {   
        public OperationData Operation { get; set; }
        public string UserId { get; set; }
        public DateTime IntegrationDate { get; set; }
    }

}

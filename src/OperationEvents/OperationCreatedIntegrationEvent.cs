/*
 * Announces a new operation with its full OperationData and the acting user. IntegrationDate stays
 * DateTime.MinValue unless a caller sets it.
 */
using System;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationCreatedIntegrationEvent : IOperationIntegratedEvents
    {   
        public OperationData Operation { get; set; }
        public string UserId { get; set; }
        public DateTime IntegrationDate { get; set; }
    }

}

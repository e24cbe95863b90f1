/*
 * Announces a new buy-back operation. All its details, including the primary operation it refers
 * to, travel in OperationData.
 */
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class BuyBackOperationCreatedIntegrationEvent
    {   
        public BuyBackOperationData OperationData { get; set; }
    }

}

/*
 * Pairs an operation id with a DateTime named Version. No other data travels with it.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{    public class OperationBatchIntegrationEvent
    {
        public string OperationId { get; set; }
        public DateTime Version { get; set; }
    }
}

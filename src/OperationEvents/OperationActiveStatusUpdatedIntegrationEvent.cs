/*
 * Announces that an operation was set active or inactive. Nothing here sets IntegrationDate, so it
 * stays DateTime.MinValue unless assigned.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationActiveStatusUpdatedIntegrationEvent : IOperationIntegratedEvents
    {   
        public string Id { get; set; }
        public bool Active { get; set; }
        public DateTime IntegrationDate { get; set; }
    }

}

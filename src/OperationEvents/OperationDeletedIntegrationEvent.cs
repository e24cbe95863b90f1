/*
 * Announces that an operation was deleted, keeping DeletedDate apart from IntegrationDate. Nothing
 * here sets either date.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationDeletedIntegrationEvent : IOperationIntegratedEvents
    {
        public string Id { get; set; }
        public string UserId { get; set; }
        public DateTime DeletedDate { get; set; }
        public DateTime IntegrationDate { get; set; }        
    }


}

/*
 * Announces a change in an operation's approval status. It carries both the old and the new status
 * type ids, so a receiver sees the whole transition, along with the user who made it.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationApprovalStatusChangedIntegrationEvent : IOperationIntegratedEvents
    {   
        public string Id { get; set; }
        public string UserId { get; set; }
        public int OldApprovalStatusTypeId { get; set; }
        public int NewApprovalStatusTypeId { get; set; }
        public DateTime IntegrationDate { get; set; }
    }

}

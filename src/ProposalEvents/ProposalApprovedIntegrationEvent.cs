/*
 * Announces that a proposal was approved and links the proposal Id to an OperationId. The
 * constructor stamps TimeStamp with the current UTC time.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.ProposalEvents
{
    public class ProposalApprovedIntegrationEvent : IProposalIntegratedEvent
    {
        public ProposalApprovedIntegrationEvent()
        {
            TimeStamp = DateTime.UtcNow;
        }
        public string Id { get; set; }
        public string OperationId { get; set; }
        
        public DateTime TimeStamp { get; set; }
    }
}

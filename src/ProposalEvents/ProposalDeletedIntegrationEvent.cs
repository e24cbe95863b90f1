/*
 * Announces that a proposal was deleted. It carries only its Id and a UTC TimeStamp that is set at
 * construction.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.ProposalEvents
{
    public class ProposalDeletedIntegrationEvent : IProposalIntegratedEvent
    {
        public ProposalDeletedIntegrationEvent()
        {
            TimeStamp = DateTime.UtcNow;
        }

        public string Id { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}

/*
 * Announces that a rejected proposal was unrejected. It carries its Id and a UTC TimeStamp that is
 * set at construction.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.ProposalEvents
{
    public class ProposalUnrejectedIntegrationEvent : IProposalIntegratedEvent
    {
        public ProposalUnrejectedIntegrationEvent()
        {
            TimeStamp = DateTime.UtcNow;
        }
        public string Id { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}

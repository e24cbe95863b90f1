/*
 * Announces that a proposal was rejected, with the ids of its tags. TagIds stays null unless set,
 * while TimeStamp is filled in UTC at construction.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.IntegrationEvents.ProposalEvents
{
    public class ProposalRejectedIntegrationEvent : IProposalIntegratedEvent
    {
        public ProposalRejectedIntegrationEvent()
        {
            TimeStamp = DateTime.UtcNow;
        }
        public string Id { get; set; }
        public List<string> TagIds { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}

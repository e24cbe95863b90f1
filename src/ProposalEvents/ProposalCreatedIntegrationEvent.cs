/*
 * Announces a new proposal with its code, business unit type, party and counterparty. Constructing
 * it stamps TimeStamp with the current UTC time, and the public setter can still overwrite that
 * value.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.ProposalEvents
{
    public class ProposalCreatedIntegrationEvent : IProposalIntegratedEvent
    {
        public ProposalCreatedIntegrationEvent()
        {
            TimeStamp = DateTime.UtcNow;
        }
        public string Id { get; set; }
        public string Code { get; set; }
        public int BusinessUnitTypeId { get; set; }
        public string PartyId { get; set; }
        public string CounterPartyId { get; set; }
        public int CounterpartyTypeId { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}

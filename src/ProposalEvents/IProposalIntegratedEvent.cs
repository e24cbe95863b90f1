/*
 * Requires a proposal integration event to expose a settable TimeStamp.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.ProposalEvents
{
    public interface IProposalIntegratedEvent
    {
        DateTime TimeStamp { get ; set; }
    }
}

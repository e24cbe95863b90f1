/*
 * Requires an operation integration event to expose a settable IntegrationDate.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public interface IOperationIntegratedEvents 
    {
        DateTime IntegrationDate { get; set; }
    }
}

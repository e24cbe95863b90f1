/*
 * Announces that an operation's code changed and carries both the old and the new code. The only
 * constructor requires all three values.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationUpdateCodeEvent
    {
        public string OperationId { get; set; }
        public string OldCode { get; set; }
        public string NewCode { get; set; }
        public DateTime IntegrationDate { get; set; }

        public OperationUpdateCodeEvent(string operationId, string oldCode, string newCode)
        {
            OperationId = operationId;
            OldCode = oldCode;
            NewCode = newCode;
            // Reads the local clock through DateTime.Now, unlike the UTC stamps of the proposal
            // events.
            IntegrationDate = DateTime.Now;
        }
    }
}

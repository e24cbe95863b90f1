/*
 * Announces updated approval settings for one approval type: the BookImpactBeforeApproval flag,
 * how many approvals are needed, whether the settings are active and who the approvers are.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationApprovalConfigurationEvents
{
    public class ApprovalConfigurationUpdatedIntegrationEvent
    {
        public int ApprovalTypeId { get; set; }
        public bool BookImpactBeforeApproval { get; set; }
        public int AmountApprovals { get; set; }
        public bool Active { get; set; }
        public List<string> Approvers { get; set; }
        /// <summary>
        /// Leaves every member at its default, so Approvers is null until set.
        /// </summary>
        public ApprovalConfigurationUpdatedIntegrationEvent()
        {

        }

        /// <summary>
        /// Stores the given approvers list by reference, so later changes to that list show through
        /// this event.
        /// </summary>
        public ApprovalConfigurationUpdatedIntegrationEvent(int approvalTypeId, bool bookImpactBeforeApproval, int amountApprovals, bool active, List<string> approvers)
        {            
          ApprovalTypeId = approvalTypeId; 
          BookImpactBeforeApproval = bookImpactBeforeApproval;
          AmountApprovals = amountApprovals;
          Active = active;
          Approvers = approvers;
        }

    }
}

/*
 * Who created, last updated and deleted a record, and when. Only CreatedDate is required, while
 * the update and deletion dates are nullable.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.AudiInfo
{
    public class AuditData
    {
        public string CreatedUserId { get; set; }
        public string LastUpdatedUserId { get; set; }
        public string DeletedUserId { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? LastUpdatedDate { get; set; }
        public DateTime? DeletedDate { get; set; }
    }

}

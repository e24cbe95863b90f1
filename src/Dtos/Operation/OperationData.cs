/*
 * A full snapshot of an operation, carried by the created, updated and draft events. It holds
 * identity and dates, parties, type ids, status flags, classification and portfolio ids, audit
 * data and its supplies. Supplies and the id lists start empty, while AuditInfo stays null unless
 * set.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.AudiInfo;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Supply;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation
{
    public class OperationData
    {
        public string OperationId { get; set; }
        public string Code { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Starts as an empty list, so an operation built through the default constructor has no
        /// supplies rather than a null list.
        /// </summary>
        public List<SupplyData> Supplies { get; set; }= new List<SupplyData>();
        public string PartyId { get; set; }
        public string CounterpartyId { get; set; }
        public int CounterpartyTypeId { get; set; }
        public string UserOperatorId { get; set; }
        public int OriginTypeId { get; set; }
        public bool IsCrossDefault { get; set; }
        public string Observations { get; set; }
        public int OperationTypeId { get; set; }
        public int MarketTypeId { get; set; }
        public int ApprovalStatusTypeId { get; set; }
        public bool Active { get; set; }
        public int BusinessUnitTypeId { get; set; }

        /// <summary>
        /// Marked obsolete because guarantee data moved to each supply's Guarantee. Readers should
        /// take guarantee values from SupplyData instead.
        /// </summary>
        [Obsolete("Os dados de garantia foram transferidos para a entrega (Supply) e esta propriedade será removida no futuro.")]
        public decimal? GuaranteeValue { get; set; }
        public List<string> ClassificationIds { get; set; } = new List<string>();
        public List<string> PortfolioIds { get; set; } = new List<string>();
        public string PrimaryOperationId { get; set; }
        public string PrimaryOperationSequence { get; set; }
        public string ConsentingIntervenerCompanyId { get; set; }
        public string UserOperatorCounterPartyId { get; set; }
        public AuditData AuditInfo { get; set; }
    }

}

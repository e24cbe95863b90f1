/*
 * Carries a full snapshot of a newly created additional entry to other parts of the system. The
 * snapshot covers identity, company and business unit, category, optional person and operation
 * links, payment settings, dates, classification ids and a list of PeriodsIntegrationEvent values.
 * It only holds data and leaves every consistency check to the code that builds it.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry
{
    public class AdditionalEntryCreatedIntegrationEvent 
    {
        public string Id { get; set; }
        public string CompanyId { get; set; }
        public int BusinessUnitId { get; set; }
        public string EntryCategoryId { get; set; }
        public string Description { get; set; }
        public int? PersonTypeId { get; set; }
        public string PersonId { get; set; }
        public bool IsOperationLinked { get; set; }
        public string OperationId { get; set; }
        public string OperationSequence { get; set; }
        public int PaymentTypeId { get; set; }
        public string PaymentConditionId { get; set; }
        public int PaymentAmmountTypeId { get; set; }
        public bool IsMonthly { get; set; }
        public bool IsPeriodLinkedToOperation { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string PaymentDescription { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Starts as an empty list, so the parameterless constructor never leaves it null; the full
        /// constructor replaces it with whatever it receives, null included.
        /// </summary>
        public List<string> Classifications { get; set; } = new List<string>();
        /// <summary>
        /// Holds PeriodsIntegrationEvent items and follows the same default rule as
        /// Classifications.
        /// </summary>
        public List<PeriodsIntegrationEvent> Periods { get; set; } = new List<PeriodsIntegrationEvent>();
        public DateTime Version { get; set; }


        /// <summary>
        /// Lets code create the object first and set properties afterwards while keeping the
        /// empty-list defaults.
        /// </summary>
        public AdditionalEntryCreatedIntegrationEvent()
        {

        }

        /// <summary>
        /// Copies each argument into its property without checks, so a startDate later than endDate
        /// is stored as given.
        /// </summary>
        public AdditionalEntryCreatedIntegrationEvent(string id, string companyId, int businessUnitId, string entryCategoryId, string description, int? personTypeId, string personId, bool isOperationLinked, string operationId, string operationSequence, int paymentTypeId,
            string paymentConditionId, int paymentAmmountTypeId, bool isMonthly, bool isPeriodLinkedToOperation, DateTime startDate, DateTime endDate, string paymentDescription, string code, List<string> classifications, List<PeriodsIntegrationEvent> periods, DateTime version)
        {
            Id = id;
            CompanyId = companyId;
            BusinessUnitId = businessUnitId;
            EntryCategoryId = entryCategoryId;
            Description = description;
            PersonTypeId = personTypeId;
            PersonId = personId;
            IsOperationLinked = isOperationLinked;
            OperationId = operationId;
            OperationSequence = operationSequence;
            PaymentTypeId = paymentTypeId;
            PaymentConditionId = paymentConditionId;
            PaymentAmmountTypeId = paymentAmmountTypeId;
            IsMonthly = isMonthly;
            IsPeriodLinkedToOperation = isPeriodLinkedToOperation;
            StartDate = startDate;
            EndDate = endDate;
            PaymentDescription = paymentDescription;
            Code = code;
            // Stores the caller's list by reference, so later changes to that list show through
            // this event.
            Classifications = classifications;
            Periods = periods;
            Version = version;
        }
    }
}

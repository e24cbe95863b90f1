/*
 * Carries the current state of an additional entry after a change, with the same fields as the
 * created event. Receivers get the whole record rather than only the changed fields, so a partial
 * update has to be filled in completely before it is sent. Like the created event, it only holds
 * data, and consistency between fields is up to the builder.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry
{
    public class AdditionalEntryUpdatedIntegrationEvent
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
        /// The parameterless constructor keeps this as an empty list; the full constructor
        /// overwrites it with the argument, which may be null.
        /// </summary>
        public List<string> Classifications { get; set; } = new List<string>();
        /// <summary>
        /// Items are PeriodsIntegrationEvent values under the same default rule.
        /// </summary>
        public List<PeriodsIntegrationEvent> Periods { get; set; } = new List<PeriodsIntegrationEvent>();
        public DateTime Version { get; set; }

        /// <summary>
        /// Lets code build the event by setting properties one by one after creation.
        /// </summary>
        public AdditionalEntryUpdatedIntegrationEvent()
        {

        }

        /// <summary>
        /// Assigns each argument to its property one to one with no validation, so an operationId
        /// passed with isOperationLinked false is kept as is.
        /// </summary>
        public AdditionalEntryUpdatedIntegrationEvent(string id, string companyId, int businessUnitId, string entryCategoryId, string description, int? personTypeId, string personId, bool isOperationLinked, string operationId, string operationSequence, int paymentTypeId,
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
            // Keeps the caller's list instance rather than a copy, so the event and the caller
            // share it.
            Classifications = classifications;
            Periods = periods;
            Version = version;
        }
    }
}

/*
 * One guarantee period with start and end dates, value type, an optional value, supply months and
 * calculation rule, and presentation details. GuaranteeTypeIds is an array, unlike the List in
 * GuaranteeData, and stays null unless set.
 */
using System;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Supply
{
    public class GuaranteePeriodData
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public int GuaranteeValueType { get; set; }
        public decimal? GuaranteeValue { get; set; }
        public decimal? SupplyMonths { get; set; }
        public int? CalculationRuleId { get; set; }
        public int PresentationType { get; set; }
        public int PresentationDays { get; set; }
        public DateTime PresentationDate { get; set; }
        public string[] GuaranteeTypeIds { get; set; }
    }
}

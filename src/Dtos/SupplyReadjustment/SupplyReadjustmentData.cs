/*
 * A readjustment rule of a supply with base and first readjust dates, type ids for kind, period,
 * value and formula, and the month periods it covers. Value is a string, so sender and receiver
 * must agree on its format.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.SupplyReadjustment
{
    public class SupplyReadjustmentData
    {
        public string Description { get; set; }
        public string Value { get; set; }
        public DateTime BaseDate { get; set; }
        public DateTime FirstReadjustDate { get; set; }        
        public int ReadjustmentTypeId { get; set; }
        public int ReadjustmentPeriodTypeId { get; set; }
        public int ReadjustmentValueTypeId { get; set; }
        public int ReadjustmentFormulaTypeId { get; set; }
        public List<MonthPeriodData> Periods { get; set; } = new List<MonthPeriodData>();
    }
}

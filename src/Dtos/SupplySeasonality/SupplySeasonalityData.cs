/*
 * A seasonality rule of a supply with optional bottom and top percentages, a deadline to inform,
 * and the month periods it covers. The period list starts empty.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.SupplySeasonality
{
    public class SupplySeasonalityData
    {
        
        public string Description { get; set; }
        public decimal? BottomPercentage { get; set; }
        public decimal? TopPercentage { get; set; }
        public DateTime LimitDateToInform { get; set; }
        public List<MonthPeriodData> Periods { get; set; } = new List<MonthPeriodData>();
    }
}

/*
 * A flexibility rule of a supply with optional bottom and top percentages and its month periods,
 * which start empty. Each SupplyPeriodData also carries its own FlexibilityData.
 */
using System.Collections.Generic;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.Flexibility
{
    public class SupplyFlexibilityData
    {       
        public string Description { get; set; }
        public decimal? BottomPercentage { get; set; }
        public decimal? TopPercentage { get; set; }
        public List<MonthPeriodData> Periods { get; set; } = new List<MonthPeriodData>();        
    }    
}

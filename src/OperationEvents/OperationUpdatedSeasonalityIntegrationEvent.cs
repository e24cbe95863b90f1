/*
 * Announces new seasonality volumes for one supply of an operation, with one entry per month
 * period. Periods stays null unless set.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.IntegrationEvents.OperationEvents
{
    public class OperationUpdatedSeasonalityIntegrationEvent : IOperationIntegratedEvents
    {   
        public string OperationId { get; set; }
        public string SupplySequence { get; set; }
        public DateTime IntegrationDate { get; set; }
        public List<MonthPeriodSeasonalityData> Periods { get; set; }
    }

    /// <summary>
    /// Repeats the StartDay, EndDay, Month and Year layout of MonthPeriodData and adds a volume,
    /// instead of reusing that class.
    /// </summary>
    public class MonthPeriodSeasonalityData
    {
        public int StartDay { get; set; }
        public int EndDay { get; set; }

        public int Month { get; set; }
        public int Year { get; set; }

        public decimal SeasonalityVolume { get; set; }
    }
}

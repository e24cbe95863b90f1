/*
 * Announces a recalculated modulation for one sequence and month period: flat cost, modulation
 * cost and result, the IsReplication flag, and detail per interval. Details stays null unless set.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.IntegrationEvents.ModulationEvents
{
    public class ModulationUpdatedIntegrationEvent
    {
        public string Id { get; set; }
        public string Sequence { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public decimal FlatCost { get; set; }
        public decimal ModulationCost { get; set; }
        public decimal ModulationResult { get; set; }
        public bool IsReplication { get; set; }

        public List<ModulationDetails> Details { get; set; }

        /// <summary>
        /// One interval of the modulation. It is bounded by full DateTime values, unlike the day
        /// numbers of the parent, and carries an energy level id and a volume named in MWh.
        /// </summary>
        public class ModulationDetails
        {
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public string EnergyLevelId { get; set; }
            public decimal VolumeMWh { get; set; }
        }
    }
}

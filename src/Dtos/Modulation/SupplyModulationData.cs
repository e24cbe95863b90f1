/*
 * A modulation rule of a supply with type ids for modulation, form, insertion and period, bottom
 * and top levels, a limit, and the month periods covered. The level and limit objects are not
 * initialised and stay null unless set, while Periods starts empty.
 */
using System.Collections.Generic;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.Modulation;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Modulation
{
    public class SupplyModulationData
    {
        public string Description { get; set; }
        public int ModulationTypeId { get; set; }
        public int ModulationFormTypeId { get; set; }
        public int ModulationInsertionTypeId { get; set; }
        public ModulationLevelsData BottomModulationLevel { get; set; }
        public ModulationLevelsData TopModulationLevel { get; set; }
        public ModulationLimitsData ModulationLimit { get; set; }
        public int ModulationTypePeriodId { get; set; }
        public List<MonthPeriodData> Periods { get; set; } = new List<MonthPeriodData>();
    }    
}

/*
 * Light, middle and heavy level values, used as either the bottom or the top level in
 * SupplyModulationData.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.Modulation
{
    public class ModulationLevelsData
    {
        public decimal LevelLight { get; set; }
        public decimal LevelMiddle { get; set; }
        public decimal LevelHeavy { get; set; }
    }
}

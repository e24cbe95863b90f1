/*
 * Minimum and maximum limits of a modulation rule, both required decimals.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.Modulation
{
    public class ModulationLimitsData
    {
        public decimal MinimumLimit { get; set; }
        public decimal MaximumLimit { get; set; }
    }
}

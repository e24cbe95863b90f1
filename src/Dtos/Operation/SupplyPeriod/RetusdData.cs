/*
 * A Retusd value with its floor and ceiling, all kept as strings like the price fields of
 * SupplyPeriodData.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod
{
    public class RetusdData
    {
        public string Value { get; set; }
        public string Floor { get; set; }
        public string Ceiling { get; set; }
    }
}

/*
 * A span of days inside one month of one year, given as StartDay and EndDay numbers instead of
 * dates.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod
{
    public class MonthPeriodData
    {
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
    }
}

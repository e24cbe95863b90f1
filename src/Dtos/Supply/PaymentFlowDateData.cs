/*
 * A payment due rule made of a count of days and a count of months, each with its own expiration
 * type id.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Supply
{
    public class PaymentFlowDateData
    {
        public int DayExpirationTypeId { get; set; }
        public int Days { get; set; }
        public int PeriodExpirationTypeId { get; set; }
        public int Months { get; set; }
    }
}

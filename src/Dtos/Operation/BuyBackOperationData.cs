/*
 * A buy-back operation with its code, price, volume and the primary operation it refers to. Price
 * is a string, while Volume is a decimal.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation
{
    public class BuyBackOperationData
    { 
        public string Id { get; set; }
        public string Code { get; set; }
        public string Price { get; set; }
        public decimal Volume { get; set; }
        public BuyBackPrimaryOperationData PrimaryOperation { get; set; }
    }
}

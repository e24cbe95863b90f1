/*
 * One owner's volume share as sent in OperationApportionmentUpdatedIntegrationEvent, without an
 * owner type id.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.Apportionment
{
    public class ApportionmentData
    {
        public string OwnerId { get; set; }        
        public decimal Volume { get; set; }
        public bool IsApportionmentAutomatic { get; set; }
    }
}

/*
 * Carries only the Id of a removed additional entry, set by the constructor.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry
{
    public class AdditionalEntryDeletedIntegrationEvent
    {
        public string Id { get; set; }

        public AdditionalEntryDeletedIntegrationEvent(string id)
        {
            Id = id;
        }
    }
}

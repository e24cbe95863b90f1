/*
 * Announces a deleted classification by id and description. The only constructor requires both
 * values, and the public setters allow later changes.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Classifications
{
    public class ClassificationsDeletedIntegrationEvent
    {
        public ClassificationsDeletedIntegrationEvent(string id, string description)
        {
            Id = id;
            Description = description;
        }

        public string Id { get; set; }
        public string Description { get; set; }
    }
}

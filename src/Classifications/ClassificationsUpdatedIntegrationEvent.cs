/*
 * Carries a classification's id and new description to other parts of the system; the constructor
 * sets both values.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.Classifications
{
    public class ClassificationsUpdatedIntegrationEvent 
    {
        public string Id { get; set; }
        public string Description { get; set; }

        public ClassificationsUpdatedIntegrationEvent(string id, string description)
        {
            Id = id;
            Description = description;
        }
    }


}

/*
 * Does the message bus's part in the tests: an event leaves the sender as JSON and the receiver
 * reads it back with System.Text.Json, both as the event's own type, whatever type the caller holds.
 */
using System.Text.Json;

namespace Brirelia.Operations.Application.IntegrationEvents.Tests
{
    public static class Bus
    {
        public static T Send<T>(T integrationEvent)
        {
            var type = integrationEvent.GetType();
            return (T)JsonSerializer.Deserialize(JsonSerializer.Serialize(integrationEvent, type), type);
        }
    }
}

/*
 * Does the message bus's part in the tests: an event leaves the sender as JSON and the receiver
 * reads it back with System.Text.Json.
 */
using System.Text.Json;

namespace Brirelia.Operations.Application.IntegrationEvents.Tests
{
    public static class Bus
    {
        public static T Send<T>(T integrationEvent)
        {
            return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(integrationEvent));
        }
    }
}

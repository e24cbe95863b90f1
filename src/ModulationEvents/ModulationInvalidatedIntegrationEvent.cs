/*
 * Announces that a modulation is invalidated, identified by Id, Sequence and a day span within one
 * month. It carries no cost figures.
 */
namespace Brirelia.Operations.Application.IntegrationEvents.ModulationEvents
{
    public class ModulationInvalidatedIntegrationEvent
    {
        public string Id { get; set; }
        public string Sequence { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
    }
}

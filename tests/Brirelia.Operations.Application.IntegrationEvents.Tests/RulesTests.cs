/*
 * The rules that the jobs rest on: list defaults against the full constructors, the clocks that
 * stamp events, and IntegrationDate set through IOperationIntegratedEvents.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry;
using Brirelia.Operations.Application.IntegrationEvents.OperationEvents;
using Brirelia.Operations.Application.IntegrationEvents.ProposalEvents;
using Xunit;

namespace Brirelia.Operations.Application.IntegrationEvents.Tests
{
    public class RulesTests
    {
        [Fact]
        public void ParameterlessConstructorsStartEmptyWhileFullConstructorsKeepTheCallersLists()
        {
            var classifications = new List<string>();
            var periods = new List<PeriodsIntegrationEvent>();
            // The full constructors store exactly what they are given, a list or null; the
            // empty-list defaults seen at 372 to 375 come only from the parameterless
            // constructors.
            var created = new AdditionalEntryCreatedIntegrationEvent("e1", "c1", 1, "cat", "d", null, null, false, null, null, 1,
                null, 1, false, false, DateTime.MinValue, DateTime.MinValue, null, null, classifications, null, DateTime.MinValue);
            var updated = new AdditionalEntryUpdatedIntegrationEvent("e1", "c1", 1, "cat", "d", null, null, false, null, null, 1,
                null, 1, false, false, DateTime.MinValue, DateTime.MinValue, null, null, null, periods, DateTime.MinValue);

            Assert.Same(classifications, created.Classifications);
            Assert.Null(created.Periods);
            Assert.Null(updated.Classifications);
            Assert.Same(periods, updated.Periods);
            Assert.Empty(new AdditionalEntryCreatedIntegrationEvent().Classifications);
            Assert.Empty(new AdditionalEntryCreatedIntegrationEvent().Periods);
            Assert.Empty(new AdditionalEntryUpdatedIntegrationEvent().Classifications);
            Assert.Empty(new AdditionalEntryUpdatedIntegrationEvent().Periods);
        }

        [Fact]
        public void ProposalsAreStampedInUtcAndTheCodeChangeByTheLocalClock()
        {
            // before and after bracket the construction of the events below, so every stamp must
            // fall inside that UTC window.
            var before = DateTime.UtcNow;
            var proposals = new IProposalIntegratedEvent[]
            {
                new ProposalCreatedIntegrationEvent(), new ProposalApprovedIntegrationEvent(), new ProposalDeletedIntegrationEvent(),
                new ProposalRejectedIntegrationEvent(), new ProposalUnrejectedIntegrationEvent()
            };
            var codeChange = new OperationUpdateCodeEvent("op1", "OLD", "NEW");
            var after = DateTime.UtcNow;

            foreach (var proposal in proposals)
            {
                Assert.Equal(DateTimeKind.Utc, proposal.TimeStamp.Kind);
                Assert.InRange(proposal.TimeStamp, before, after);
            }
            // The code change is stamped with the local clock. It is converted to UTC before the
            // range check because InRange compares ticks regardless of kind, and local ticks would
            // be off by the zone offset.
            Assert.Equal(DateTimeKind.Local, codeChange.IntegrationDate.Kind);
            Assert.InRange(codeChange.IntegrationDate.ToUniversalTime(), before, after);
        }

        [Fact]
        public void IntegrationDateSetThroughTheInterfaceTravelsWithEachOperationEvent()
        {
            var date = new DateTime(2027, 6, 7, 8, 9, 10, DateTimeKind.Utc);
            // The ten operation events are held through the interface, so IntegrationDate is set
            // with the interface's setter.
            var events = new IOperationIntegratedEvents[]
            {
                new OperationCreatedIntegrationEvent(), new OperationUpdatedIntegrationEvent(), new OperationDeletedIntegrationEvent(),
                new OperationActiveStatusUpdatedIntegrationEvent(), new OperationApprovalStatusChangedIntegrationEvent(),
                new OperationAdjustedPriceIntegrationEvent(), new OperationAdjustedSubmarketIntegrationEvent(),
                new OperationAdjustedVolumeIntegrationEvent(), new OperationUpdatedSeasonalityIntegrationEvent(),
                new OperationApportionmentUpdatedIntegrationEvent()
            };

            foreach (var integrationEvent in events)
            {
                // Bus.Send serializes with the runtime type rather than the interface, so the
                // concrete event's properties are written and read back; the result is cast back
                // to the interface to read the date.
                integrationEvent.IntegrationDate = date;
                Assert.Equal(date, Bus.Send(integrationEvent).IntegrationDate);
            }
        }
    }
}

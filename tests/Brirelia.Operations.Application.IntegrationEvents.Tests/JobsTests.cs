/*
 * One test for each job: the sender builds the job's events through the library's classes, the
 * bus carries them as JSON, and the test checks what the receiver reads back.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry;
using Brirelia.Operations.Application.IntegrationEvents.Classifications;
using Brirelia.Operations.Application.IntegrationEvents.DraftOperationEvents;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Modulation;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.Modulation;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Supply;
using Brirelia.Operations.Application.IntegrationEvents.ModulationEvents;
using Brirelia.Operations.Application.IntegrationEvents.OperationApprovalConfigurationEvents;
using Brirelia.Operations.Application.IntegrationEvents.OperationEvents;
using Brirelia.Operations.Application.IntegrationEvents.OperationInsideEvents;
using Brirelia.Operations.Application.IntegrationEvents.ProposalEvents;
using Xunit;
using InsideItem = Brirelia.Operations.Application.IntegrationEvents.OperationInsideEvents.OperationApportionmentUpdatedEvent.OperationApportionmentUpdatedEventItem;

namespace Brirelia.Operations.Application.IntegrationEvents.Tests
{
    /// <summary>
    /// Every test sends its events through Bus.Send and asserts only on the copies that come back,
    /// so a passing assert means the value survived serialization and deserialization as the
    /// event's runtime type.
    /// </summary>
    public class JobsTests
    {
        /// <summary>
        /// Start and End are fixed dates shared by the tests; being distinct, they show when two
        /// date fields are swapped.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2027, 1, 1);
        private static readonly DateTime End = new DateTime(2027, 12, 31);

        [Fact]
        public void AdditionalEntryCreatedUpdatedAndDeleted()
        {
            // The two periods differ in id, reference month and value, so the asserts on index 1
            // can't be satisfied by the first period.
            var periods = new List<PeriodsIntegrationEvent>
            {
                new PeriodsIntegrationEvent("p1", Start, 10.5m, 1),
                new PeriodsIntegrationEvent("p2", Start.AddMonths(1), 20.25m, 2)
            };
            // The asserts below expect the 4 to come back as PaymentAmmountTypeId and the 2 as
            // PersonTypeId, which pins those constructor argument positions.
            var created = Bus.Send(new AdditionalEntryCreatedIntegrationEvent("e1", "c1", 3, "cat", "desc", 2, "person", true, "op1", "001", 1,
                "cond", 4, true, false, Start, End, "pay", "AE-1", new List<string> { "cl1", "cl2" }, periods, End));
            // Classifications is never set on this event, so the assert at 116 expects the empty
            // list from the parameterless constructor to survive the trip rather than turn into
            // null.
            var updated = Bus.Send(new AdditionalEntryUpdatedIntegrationEvent { Id = "e1", PaymentAmmountTypeId = 5, Periods = periods });
            var deleted = Bus.Send(new AdditionalEntryDeletedIntegrationEvent("e1"));

            // Assert.Equal compares an array with the list element by element and in order, so the
            // order of the classifications is checked too.
            Assert.Equal(new[] { "cl1", "cl2" }, created.Classifications);
            Assert.Equal(4, created.PaymentAmmountTypeId);
            Assert.Equal(2, created.PersonTypeId);
            // Decimals round-trip exactly, so 20.25m needs no tolerance.
            Assert.Equal(20.25m, created.Periods[1].Value);
            Assert.Equal(Start.AddMonths(1), created.Periods[1].Reference);
            Assert.Equal(5, updated.PaymentAmmountTypeId);
            Assert.Equal("p2", updated.Periods[1].Id);
            Assert.Empty(updated.Classifications);
            Assert.Equal("e1", deleted.Id);
        }

        [Fact]
        public void EntryCategoryCreatedUpdatedAndDeleted()
        {
            // The assert at 128 checks three flags in one expression, so a failure there doesn't
            // say which flag was wrong.
            var created = Bus.Send(new EntryCategoryCreatedIntegrationEvent("cat", "Fee", true, false, true, 2, "inv"));
            var updated = Bus.Send(new EntryCategoryUpdatedIntegrationEvent("cat", "Fee 2", false, true, false, 3));
            // The deleted event carries the full category data, not only the id, and the assert at
            // 133 checks that one of its flags comes back.
            var deleted = Bus.Send(new EntryCategoryDeletedIntegrationEvent("cat", "Fee 2", false, true, true, 3));

            Assert.Equal("inv", created.InvoiceTypeId);
            Assert.True(created.ReleaseFinancial && created.GroupAbstract && !created.ImpactBook);
            Assert.Equal("Fee 2", updated.Description);
            Assert.True(updated.ImpactBook);
            Assert.Equal(3, updated.PaymentTypeId);
            Assert.Equal("cat", deleted.Id);
            Assert.True(deleted.GroupAbstract);
        }

        [Fact]
        public void ClassificationCreatedUpdatedAndDeleted()
        {
            // Each classification event is sent and checked on a single field.
            Assert.Equal("Spot", Bus.Send(new ClassificationsCreatedIntegrationEvent("cl1", "Spot")).Description);
            Assert.Equal("Long", Bus.Send(new ClassificationsUpdatedIntegrationEvent("cl1", "Long")).Description);
            Assert.Equal("cl1", Bus.Send(new ClassificationsDeletedIntegrationEvent("cl1", "Long")).Id);
        }

        [Fact]
        public void DraftOperationCreatedAndUpdatedKeepTheCallersDate()
        {
            // DateTime equality compares only ticks, so the asserts on this date check the instant
            // but not that the kind stays Utc.
            var date = new DateTime(2027, 3, 4, 5, 6, 7, DateTimeKind.Utc);
            // Only Code is set on the operation data; the test checks that the caller's user id
            // and date reach the receiver unchanged.
            var created = Bus.Send(new DraftOperationCreatedIntegrationEvent(new OperationData { Code = "D-1" }, "u1", date));
            var updated = Bus.Send(new DraftOperationUpdatedIntegrationEvent(new OperationData { Code = "D-2" }, "u2", date));

            Assert.Equal("D-1", created.Operation.Code);
            Assert.Equal("u1", created.UserId);
            Assert.Equal(date, created.IntegrationDate);
            Assert.Equal("D-2", updated.Operation.Code);
            Assert.Equal(date, updated.IntegrationDate);
        }

        [Fact]
        public void OperationCreatedUpdatedAndDeletedCarryTheWholeTree()
        {
            // The supply is built with objects nested several levels deep, so each assert below
            // probes one level of the tree that comes back.
            var supply = new SupplyData
            {
                Sequence = "001",
                FinacialDueInfo = new PaymentFlowDateData { Days = 6, Months = 1 },
                Guarantee = new GuaranteeData { MonthsDecimal = 1.5m, GuaranteeTypeIds = new List<string> { "g1" } },
                AutomaticAdjustment = new AutomaticAdjustmentData { IncludeProinfa = true }
            };
            // Guarantee.Periods is added to without being assigned, so GuaranteeData must create
            // the list. Here GuaranteeTypeIds is an array, while at 165 it is a list.
            supply.Guarantee.Periods.Add(new GuaranteePeriodData { GuaranteeValue = 100m, GuaranteeTypeIds = new[] { "g1", "g2" } });
            // Apportionments = { ... } is a collection initializer: it adds to the list
            // SupplyPeriodData already holds instead of replacing it. Supplies and
            // ClassificationIds at 182 are filled the same way.
            supply.SupplyPeriods.Add(new SupplyPeriodData
            {
                Month = 1,
                Year = 2027,
                BaseValue = "150.25",
                ContractedVolume = 12.5m,
                Flexibility = new FlexibilityData { TopPercentage = 5m },
                Retusd = new RetusdData { Value = "3.5" },
                Apportionments = { new ApportionmentData { OwnerId = "o1", ApportionmentOwnerTypeId = 2, Volume = 12.5m } }
            });
            var modulation = new SupplyModulationData { TopModulationLevel = new ModulationLevelsData { LevelHeavy = 1.2m }, ModulationLimit = new ModulationLimitsData { MaximumLimit = 2m } };
            modulation.Periods.Add(new MonthPeriodData { StartDay = 1, EndDay = 31, Month = 1, Year = 2027 });
            supply.Modulations.Add(modulation);
            var operation = new OperationData { OperationId = "op1", Code = "OP-1", Supplies = { supply }, ClassificationIds = { "cl1" } };

            // The same operation object goes into both the created and updated events; because
            // Bus.Send returns deserialized copies, each received event has its own tree.
            var created = Bus.Send(new OperationCreatedIntegrationEvent { Operation = operation, UserId = "u1" });
            var updated = Bus.Send(new OperationUpdatedIntegrationEvent { Operation = operation, UserId = "u2" });
            // DeletedDate and IntegrationDate get different dates, so the asserts at 202 and 203
            // catch the two being swapped.
            var deleted = Bus.Send(new OperationDeletedIntegrationEvent { Id = "op1", DeletedDate = Start, IntegrationDate = End });

            // read is the first supply in the received copy, not the supply object built above.
            var read = created.Operation.Supplies[0];
            Assert.Equal("cl1", created.Operation.ClassificationIds[0]);
            Assert.Equal(6, read.FinacialDueInfo.Days);
            Assert.Equal(1.5m, read.Guarantee.MonthsDecimal);
            Assert.Equal(new[] { "g1", "g2" }, read.Guarantee.Periods[0].GuaranteeTypeIds);
            Assert.True(read.AutomaticAdjustment.IncludeProinfa);
            // BaseValue is a string, so "150.25" is compared as text and never parsed.
            Assert.Equal("150.25", read.SupplyPeriods[0].BaseValue);
            Assert.Equal(5m, read.SupplyPeriods[0].Flexibility.TopPercentage);
            Assert.Equal("3.5", read.SupplyPeriods[0].Retusd.Value);
            Assert.Equal(2, read.SupplyPeriods[0].Apportionments[0].ApportionmentOwnerTypeId);
            Assert.Equal(1.2m, read.Modulations[0].TopModulationLevel.LevelHeavy);
            Assert.Equal(31, read.Modulations[0].Periods[0].EndDay);
            Assert.Equal("u2", updated.UserId);
            Assert.Equal("001", updated.Operation.Supplies[0].Sequence);
            Assert.Equal(Start, deleted.DeletedDate);
            Assert.Equal(End, deleted.IntegrationDate);
        }

        [Fact]
        public void OperationStatusEvents()
        {
            // Each status event is sent and checked on the fields it sets.
            var active = Bus.Send(new OperationActiveStatusUpdatedIntegrationEvent { Id = "op1", Active = true });
            var changed = Bus.Send(new OperationApprovalStatusChangedIntegrationEvent { Id = "op1", OldApprovalStatusTypeId = 1, NewApprovalStatusTypeId = 2 });
            var approved = Bus.Send(new ApprovedOperationIntegrationEvent { OperationId = "op1", ApprovedDate = Start });
            var batch = Bus.Send(new OperationBatchIntegrationEvent { OperationId = "op1", Version = End });

            Assert.True(active.Active);
            Assert.Equal(1, changed.OldApprovalStatusTypeId);
            Assert.Equal(2, changed.NewApprovalStatusTypeId);
            Assert.Equal(Start, approved.ApprovedDate);
            Assert.Equal(End, batch.Version);
        }

        [Fact]
        public void MonthPeriodAdjustmentsOfASupply()
        {
            // These events adjust one field of an operation, or one month of one supply for the
            // price, and each is checked on the values it was given.
            var price = Bus.Send(new OperationAdjustedPriceIntegrationEvent { Id = "op1", SupplySequence = "001", Month = 2, AdjustedPrice = 99.5m });
            var submarket = Bus.Send(new OperationAdjustedSubmarketIntegrationEvent { Id = "op1", SubmarketAdjustedId = "SE" });
            var volume = Bus.Send(new OperationAdjustedVolumeIntegrationEvent { Id = "op1", AdjustedVolume = 7m });
            var seasonality = Bus.Send(new OperationUpdatedSeasonalityIntegrationEvent
            {
                OperationId = "op1",
                Periods = new List<MonthPeriodSeasonalityData> { new MonthPeriodSeasonalityData { Month = 3, SeasonalityVolume = 4.5m } }
            });
            // The apportionment type is fully qualified because its namespace isn't imported; the
            // unqualified ApportionmentData at 177 resolves to a type from an imported namespace
            // instead.
            var apportionment = Bus.Send(new OperationApportionmentUpdatedIntegrationEvent
            {
                TotalVolume = 10m,
                Apportionments = new List<Dtos.Operation.Apportionment.ApportionmentData> { new Dtos.Operation.Apportionment.ApportionmentData { OwnerId = "o1", Volume = 10m } }
            });
            // InsideItem is the alias declared in the usings for the nested item type of this
            // event.
            var inside = Bus.Send(new OperationApportionmentUpdatedEvent
            {
                IsVolumeCalculated = true,
                Apportionments = new List<InsideItem> { new InsideItem { OwnerId = "o2", IsApportionmentAutomatic = true } }
            });

            Assert.Equal("001", price.SupplySequence);
            Assert.Equal(2, price.Month);
            Assert.Equal(99.5m, price.AdjustedPrice);
            Assert.Equal("SE", submarket.SubmarketAdjustedId);
            Assert.Equal(7m, volume.AdjustedVolume);
            // VolumeAdjustedTypeId is never set, and the assert expects it to stay null after the
            // trip.
            Assert.Null(volume.VolumeAdjustedTypeId);
            Assert.Equal(4.5m, seasonality.Periods[0].SeasonalityVolume);
            Assert.Equal(10m, apportionment.Apportionments[0].Volume);
            Assert.True(inside.IsVolumeCalculated);
            Assert.True(inside.Apportionments[0].IsApportionmentAutomatic);
        }

        [Fact]
        public void OperationCodeChangeKeepsTheSendersStamp()
        {
            // The constructor stamps IntegrationDate itself, so the test compares the received
            // stamp with the sender's own rather than with a fixed date.
            var sent = new OperationUpdateCodeEvent("op1", "OLD", "NEW");
            var read = Bus.Send(sent);

            Assert.Equal("OLD", read.OldCode);
            Assert.Equal("NEW", read.NewCode);
            Assert.Equal(sent.IntegrationDate, read.IntegrationDate);
        }

        [Fact]
        public void BuyBackOperationCreatedUpdatedAndDeleted()
        {
            // One BuyBackOperationData instance is shared by the three events, and each assert
            // reads a different part of it back.
            var data = new BuyBackOperationData
            {
                Id = "bb1",
                Price = "120.00",
                Volume = 3m,
                PrimaryOperation = new BuyBackPrimaryOperationData { Id = "op1", Sequence = "001", Period = new MonthPeriodData { Month = 5, Year = 2027 } }
            };

            var created = Bus.Send(new BuyBackOperationCreatedIntegrationEvent { OperationData = data });
            var updated = Bus.Send(new BuyBackOperationUpdatedIntegrationEvent { OperationData = data });
            var deleted = Bus.Send(new BuyBackOperationDeletedIntegrationEvent { OperationData = data });

            Assert.Equal("120.00", created.OperationData.Price);
            Assert.Equal(5, created.OperationData.PrimaryOperation.Period.Month);
            Assert.Equal("001", updated.OperationData.PrimaryOperation.Sequence);
            Assert.Equal("bb1", deleted.OperationData.Id);
        }

        [Fact]
        public void ProposalEventsKeepTheSendersStamp()
        {
            // Setting TimeStamp in the initializer replaces the stamp the constructor applied, so
            // Start is what the receiver should see.
            var sent = new ProposalCreatedIntegrationEvent { Id = "pr1", CounterPartyId = "cp", TimeStamp = Start };
            var created = Bus.Send(sent);
            // The approved, deleted and rejected events keep their constructor stamps, which are
            // not asserted here.
            var approved = Bus.Send(new ProposalApprovedIntegrationEvent { Id = "pr1", OperationId = "op1" });
            var deleted = Bus.Send(new ProposalDeletedIntegrationEvent { Id = "pr1" });
            var rejected = Bus.Send(new ProposalRejectedIntegrationEvent { Id = "pr1", TagIds = new List<string> { "t1" } });
            var unrejected = Bus.Send(new ProposalUnrejectedIntegrationEvent { Id = "pr1", TimeStamp = End });

            Assert.Equal("cp", created.CounterPartyId);
            Assert.Equal(Start, created.TimeStamp);
            Assert.Equal("op1", approved.OperationId);
            Assert.Equal("pr1", deleted.Id);
            Assert.Equal(new[] { "t1" }, rejected.TagIds);
            Assert.Equal(End, unrejected.TimeStamp);
        }

        [Fact]
        public void ModulationUpdatedAndInvalidated()
        {
            // A negative ModulationResult checks that the sign survives, and Details uses the
            // event's nested ModulationDetails type.
            var updated = Bus.Send(new ModulationUpdatedIntegrationEvent
            {
                Id = "op1",
                FlatCost = 1.1m,
                ModulationCost = 2.2m,
                ModulationResult = -1.1m,
                Details = new List<ModulationUpdatedIntegrationEvent.ModulationDetails>
                {
                    new ModulationUpdatedIntegrationEvent.ModulationDetails { StartDate = Start, EnergyLevelId = "heavy", VolumeMWh = 8m }
                }
            });
            // Only Id, Sequence and EndDay are set; EndDay 15 is what the assert at 324 reads
            // back.
            var invalidated = Bus.Send(new ModulationInvalidatedIntegrationEvent { Id = "op1", Sequence = "001", EndDay = 15 });

            Assert.Equal(-1.1m, updated.ModulationResult);
            Assert.Equal("heavy", updated.Details[0].EnergyLevelId);
            Assert.Equal(8m, updated.Details[0].VolumeMWh);
            Assert.Equal(15, invalidated.EndDay);
        }

        [Fact]
        public void ApprovalConfigurationUpdatedKeepsTheApproversList()
        {
            // approvers gets "a2" only after the event is built; the Assert.Same at 335 shows the
            // constructor keeps the caller's list, so "a2" is still sent.
            var approvers = new List<string> { "a1" };
            // The assert at 337 expects the 2 to come back as AmountApprovals.
            var sent = new ApprovalConfigurationUpdatedIntegrationEvent(1, true, 2, true, approvers);
            approvers.Add("a2");
            var read = Bus.Send(sent);

            Assert.Same(approvers, sent.Approvers);
            Assert.Equal(new[] { "a1", "a2" }, read.Approvers);
            Assert.Equal(2, read.AmountApprovals);
            // Unlike the additional entry events, the parameterless constructor here leaves
            // Approvers null.
            Assert.Null(new ApprovalConfigurationUpdatedIntegrationEvent().Approvers);
        }
    }
}

/*
 * Does a message bus's part for three events: it writes each to standard output as JSON, as a
 * sender would publish it, and reads one back as a receiver would.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Brirelia.Operations.Application.IntegrationEvents.AdditionalEntry;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Supply;
using Brirelia.Operations.Application.IntegrationEvents.OperationEvents;
using Brirelia.Operations.Application.IntegrationEvents.ProposalEvents;

namespace PublishEvents
{
    public class Program
    {
        public static void Main()
        {
            // Builds one supply covering January 2027 with a single supply period, and the
            // operation at 24 reuses its start and end dates.
            var supply = new SupplyData { Sequence = "001", StartDate = new DateTime(2027, 1, 1), EndDate = new DateTime(2027, 1, 31), SubmarketId = "SE" };
            supply.SupplyPeriods.Add(new SupplyPeriodData { StartDay = 1, EndDay = 31, Month = 1, Year = 2027, BaseValue = "150.25", ContractedVolume = 10m });
            var operation = new OperationData { OperationId = "op-1", Code = "OP-0001", StartDate = supply.StartDate, EndDate = supply.EndDate };
            // Add is called on Supplies straight after construction, so this relies on
            // OperationData creating that list itself; SupplyPeriods at 23 is used the same way.
            operation.Supplies.Add(supply);
            var operationCreated = new OperationCreatedIntegrationEvent { Operation = operation, UserId = "user-1", IntegrationDate = DateTime.UtcNow };

            var periods = new List<PeriodsIntegrationEvent>
            {
                new PeriodsIntegrationEvent("period-1", new DateTime(2027, 1, 1), 100m, 1),
                new PeriodsIntegrationEvent("period-2", new DateTime(2027, 2, 1), 120m, 1)
            };
            // Positional constructor: the two periods built above are passed near the end, and the
            // last argument stamps the event with the current UTC time.
            var entryCreated = new AdditionalEntryCreatedIntegrationEvent("entry-1", "company-1", 1, "category-1", "Service fee", null, null, true, "op-1", "001", 1,
                "condition-1", 1, true, false, new DateTime(2027, 1, 1), new DateTime(2027, 2, 28), "Monthly fee", "AE-0001", new List<string> { "classification-1" }, periods, DateTime.UtcNow);

            var proposalCreated = new ProposalCreatedIntegrationEvent { Id = "proposal-1", Code = "PR-0001", PartyId = "party-1", CounterPartyId = "counterparty-1" };

            // The first event's JSON is kept in a variable so the receiving side at 43 can read
            // back exactly what was printed.
            var json = JsonSerializer.Serialize(operationCreated);
            Console.WriteLine(json);
            Console.WriteLine(JsonSerializer.Serialize(entryCreated));
            Console.WriteLine(JsonSerializer.Serialize(proposalCreated));

            // Reads the JSON back as the concrete event type, as a receiver would.
            var received = JsonSerializer.Deserialize<OperationCreatedIntegrationEvent>(json);
            // For the data above this reports code OP-0001, one supply and one supply period,
            // which shows the nested lists survived the trip.
            Console.WriteLine($"Received operation {received.Operation.Code} with {received.Operation.Supplies.Count} supply and {received.Operation.Supplies[0].SupplyPeriods.Count} supply period.");
        }
    }
}

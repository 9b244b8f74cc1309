/*
 * Round-trips start and finish commands through System.Text.Json and checks that the JobId, the
 * Reason and the start command's Options string all come back unchanged.
 */
using System.Text.Json;
using solneVik.Synchronization.Core.Bus.Commands;
using solneVik.Synchronization.Core.Options.Helpers;

namespace solneVik.Synchronization.Core.Tests;

public class BusCommandTests
{
    [Fact]
    public void StartAndFinishCarryTheirJobThroughTheBus()
    {
        var jobId = Guid.NewGuid();
        var start = new ErsContactSynchronizationCommand.Start(jobId, """{"Type":"ErsContact"}""");
        // The with-expression makes a copy of Start with only Options replaced, so the JobId stays
        // the same.
        start = start with { Options = start.Options.SetStartDate(new DateTime(2026, 1, 2)) };

        var sent = JsonSerializer.Deserialize<ErsContactSynchronizationCommand.Start>(JsonSerializer.Serialize(start));
        var finish = JsonSerializer.Deserialize<ErsContactSynchronizationCommand.Finish>(
            JsonSerializer.Serialize(new ErsContactSynchronizationCommand.Finish { JobId = jobId, Reason = "done" }));

        // Start supports with-expressions, so it is a record, and this equality compares its
        // member values rather than its reference.
        Assert.Equal(start, sent);
        // StartDate is appended after the existing Type property, and the date is written in ISO
        // 8601 form without an offset.
        Assert.Equal("""{"Type":"ErsContact","StartDate":"2026-01-02T00:00:00"}""", sent!.Options);
        Assert.Equal(jobId, finish!.JobId);
        Assert.Equal("done", finish.Reason);
    }
}

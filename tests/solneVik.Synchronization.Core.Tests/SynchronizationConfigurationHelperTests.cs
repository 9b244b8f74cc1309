/*
 * Tests two helper extensions. IsSynchronization decides from a configuration's Type string, and
 * SetStartDate adds a start date to options JSON while keeping its other properties.
 */
using System.Text.Json;
using solneVik.Scheduler.Core.Configurations;
using solneVik.Synchronization.Core.Options;
using solneVik.Synchronization.Core.Options.Helpers;
using solneVik.Synchronization.Core.Options.Register.Agency;

namespace solneVik.Synchronization.Core.Tests;

public class SynchronizationConfigurationHelperTests
{
    /// <summary>
    /// Lets a test supply any Type string without needing a real options class.
    /// </summary>
    private sealed class OtherJob(string type) : SchedulerConfiguration
    {
        public override string Type => type;
    }

    [Fact]
    public void IsSynchronizationOnlyForADefinedSynchroType()
    {
        Assert.True(new RegisterAgencySynchronizationOptions().IsSynchronization());
        // Lowercase registeruser still gives true, so the match ignores case, while Cleanup and
        // the numeric string 999 both give false.
        Assert.True(new OtherJob("registeruser").IsSynchronization());
        Assert.False(new OtherJob("Cleanup").IsSynchronization());
        Assert.False(new OtherJob("999").IsSynchronization());
    }

    [Fact]
    public void SetStartDateKeepsTheRestAndReadsBack()
    {
        var startDate = new DateTime(2026, 3, 4, 5, 6, 7);

        var json = """{"Type":"RegisterAgency","Extra":[1],"Source":{"Key":"k"}}""".SetStartDate(startDate);

        // Extra is checked on the raw JSON; JsonDocument holds pooled memory, so it is disposed.
        using (var document = JsonDocument.Parse(json))
            Assert.Equal("[1]", document.RootElement.GetProperty("Extra").GetRawText());
        // Reading the JSON back through the converter shows that the date and the nested
        // Source.Key survived.
        var read = Assert.IsType<RegisterAgencySynchronizationOptions>(JsonSerializer.Deserialize<SchedulerConfiguration>(
            json, new JsonSerializerOptions { Converters = { new TaskOptionsConverter() } }));
        Assert.Equal(startDate, read.StartDate);
        Assert.Equal("k", read.Source.Key);
    }
}

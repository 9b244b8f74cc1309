/*
 * Tests the converter that picks a concrete options class from the JSON Type property. Every
 * SynchroType reads into a class whose name starts with that type and writes back out with its
 * Source intact. An unknown type, a missing type or a non-object reads as null, and IsReadable
 * reports whether the options can be read.
 */
using System.Text.Json;
using solneVik.Scheduler.Core.Configurations;
using solneVik.Synchronization.Core.Options;

namespace solneVik.Synchronization.Core.Tests;

public class TaskOptionsConverterTests
{
    private static readonly JsonSerializerOptions Options = new() { Converters = { new TaskOptionsConverter() } };

    [Fact]
    public void ReadsEachTypeIntoItsClassAndWritesItBack()
    {
        foreach (var type in Enum.GetValues<SynchroType>())
        {
            var read = JsonSerializer.Deserialize<SchedulerConfiguration>(
                $$$"""{"Type":"{{{type}}}","Name":"job","Source":{"PageSize":5}}""", Options);

            Assert.Equal(type.ToString(), read!.Type);
            Assert.StartsWith(type.ToString(), read.GetType().Name);
            var written = JsonSerializer.Serialize(read, Options);
            Assert.Contains($"\"Type\":\"{type}\"", written);
            Assert.Contains("\"PageSize\":5", written);
        }
    }

    [Theory]
    [InlineData("""{"Type":"Unknown"}""")]
    [InlineData("""{"Name":"job"}""")]
    [InlineData("[]")]
    public void ReadGivesNullWithoutAKnownType(string json)
        => Assert.Null(JsonSerializer.Deserialize<SchedulerConfiguration>(json, Options));

    [Theory]
    [InlineData("""{"Type":"ErsContact","Source":{"ClientId":"c","PageSize":10}}""", true)]
    [InlineData("""{"Type":"ErsContact",""", false)]
    [InlineData("""{"Source":{"PageSize":10}}""", false)]
    [InlineData("""{"Type":"Unknown"}""", false)]
    [InlineData("""{"Type":"999"}""", false)]
    [InlineData("""{"Type":"RegisterUser","Source":{"PageSize":"ten"}}""", false)]
    [InlineData("[]", false)]
    public void IsReadableTellsWhetherOptionsCanBeRead(string json, bool readable)
        => Assert.Equal(readable, TaskOptionsConverter.IsReadable(json));
}

/*
 * Reads the options JSON file named by the first argument and prints whether it can be read. If it
 * can, it deserializes the JSON through the converter and reports its class and whether it counts
 * as a synchronization. An optional second argument is printed back as the JSON with that start
 * date set.
 */
using System.Globalization;
using System.Text.Json;
using solneVik.Scheduler.Core.Configurations;
using solneVik.Synchronization.Core.Options;
using solneVik.Synchronization.Core.Options.Helpers;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <options.json> [start date]");
    return 1;
}

var json = File.ReadAllText(args[0]);
var readable = TaskOptionsConverter.IsReadable(json);
Console.WriteLine($"Readable: {readable}");
if (!readable)
    return 1;

var options = JsonSerializer.Deserialize<SchedulerConfiguration>(
    json, new JsonSerializerOptions { Converters = { new TaskOptionsConverter() } })!;
Console.WriteLine($"Options: {options.GetType().Name}");
Console.WriteLine($"Synchronization: {options.IsSynchronization()}");

if (args.Length > 1)
    Console.WriteLine(json.SetStartDate(DateTime.Parse(args[1], CultureInfo.InvariantCulture)));
return 0;

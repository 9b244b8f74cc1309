/*
 * These extensions test whether a scheduler configuration names a synchronization type, and stamp
 * a start date into an options JSON string.
 */
using System.Text.Encodings.Web;
using System.Text.Json;

namespace solneVik.Synchronization.Core.Options.Helpers;

public static class SynchronizationConfigurationHelper
{
    public static bool IsSynchronization(this Scheduler.Core.Configurations.SchedulerConfiguration options)
    {
        // Vérifie si le type est défini et est une énumération de type SynchroType
        if (!Enum.TryParse(typeof(SynchroType), options.Type, true, out var result))
            return false;


        // Enum.TryParse also accepts numeric strings, so "999" parses to an undefined value, and
        // this check rejects it.
        return Enum.IsDefined(typeof(SynchroType), result!);
    }

    public static string SetStartDate(this string options, DateTime startDate)
    {
        using var document = JsonDocument.Parse(options);
        
        // A root that is not a JSON object makes this throw, so callers must pass object JSON.
        var dictionary = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(document.RootElement);
        // The dictionary key is case-sensitive, so an existing "startDate" stays and a second
        // "StartDate" key is added beside it.
        dictionary["StartDate"] = startDate.ToJsonElement();
        return JsonSerializer.Serialize(dictionary);
    }

    private static JsonElement ToJsonElement(this DateTime dateTime)
    {
        using var document = JsonDocument.Parse(JsonSerializer.Serialize(dateTime));

        // Clone detaches the element from the document, which the using statement disposes on
        // return.
        return document.RootElement.Clone();
    }
}

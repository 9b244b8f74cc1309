/*
 * A job configuration is read through TaskOptionsConverter. It parses the JSON once, reads the
 * root "Type" string into SynchroType, and deserializes the raw text into the matching
 * ConnectorConfigurationBase subclass. That subclass supplies the shared dates, names and a typed
 * Source. IsReadable runs the same steps outside a serializer so that a string can be checked
 * without throwing.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using solneVik.Scheduler.Core.Configurations;

namespace solneVik.Synchronization.Core.Options;

/// <summary>
/// Read as a SchedulerConfiguration through TaskOptionsConverter, which picks the concrete options
/// class from the root "Type" property.
/// </summary>
public abstract class ConnectorConfigurationBase<TSource>:SchedulerConfiguration
    where TSource: SourceConfigurationBase
{
    /// <summary>
    /// SynchronizationConfigurationHelper.SetStartDate writes this value by editing the JSON text,
    /// not the object.
    /// </summary>
    public DateTime? StartDate { get; set; }
    public int? RefDateDelay { get; set; }
    
    public string SourceType { get; set; }
    
    public string DestinationType { get; set; }
    
    /// <summary>
    /// TSource is bound to the connector's own source class, so each connector's extra fields are
    /// deserialized into Source.
    /// </summary>
    public TSource Source { get; set; }
    
    public string Name { get; set; } = string.Empty;

}

public abstract class SourceConfigurationBase
{
    public string BaseUrl {get;set;} = string.Empty;
    
    public int PageSize {get;set;}
}

public sealed class TaskOptionsConverter: JsonConverter<SchedulerConfiguration>
{
    /// <summary>
    /// This returns false for null input, malformed JSON, a missing or unknown Type, or options
    /// that fail to bind. Any other exception type propagates.
    /// </summary>
    public static bool IsReadable(string json)
    {
        // 1) JSON valide ?   2) Type connu ?   3) Options désérialisables ?
        try
        {
            using var doc = JsonDocument.Parse(json);
            if (!TryParseSynchroType(doc, out var type))
                return false;

            // The result is discarded, and only whether this throws matters. With default options,
            // names match case-sensitively and unknown properties are skipped, so true means the
            // value shapes fit, not that every field was bound.
            Deserialize(doc.RootElement, type, new JsonSerializerOptions());
            return true;
        }
        catch (Exception ex) when (ex is ArgumentNullException or JsonException or NotSupportedException)
        {
            return false;
        }
    }


    /// <summary>
    /// Only the exact base type matches, so the concrete options classes use default serialization.
    /// That keeps Deserialize and Write from re-entering this converter.
    /// </summary>
    public override bool CanConvert(Type typeToConvert)
      => typeToConvert == typeof(SchedulerConfiguration);

    /// <inheritdoc />
    public override SchedulerConfiguration? Read(
        ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // ParseValue consumes the whole value and leaves the reader past it, as converters must.
        // An unrecognised Type yields null instead of an exception.
        using var doc = JsonDocument.ParseValue(ref reader);
        return TryParseSynchroType(doc, out var type)
            ? Deserialize(doc.RootElement, type, options)
            : null;
    }

    /// <inheritdoc />
    public override void Write(
        Utf8JsonWriter writer, SchedulerConfiguration value, JsonSerializerOptions options)
        => JsonSerializer.Serialize(writer, value, value.GetType(), options);

    // Deserialisation method
    private static SchedulerConfiguration Deserialize(JsonElement root, SynchroType type, JsonSerializerOptions options)
    {
        // The raw text is reparsed by the typed Deserialize call below, so the JSON is parsed
        // twice.
        var raw = root.GetRawText();


        // Each case maps one SynchroType to its options class. Adding a new connector requires a
        // new case here, or it reaches the throwing default.
        return type switch
        {
            SynchroType.ErsContact => JsonSerializer.Deserialize<ErsContact.ErsContactSynchronizationOptions>(raw, options)!,
            SynchroType.ErsEventManagement => JsonSerializer.Deserialize<ErsEventManagement.ErsEventManagementSynchronizationOptions>(raw, options)!,
            SynchroType.ErsAbstract => JsonSerializer.Deserialize<ErsAbstract.ErsAbstractSynchronizationOptions>(raw, options)!,
            SynchroType.RegisterAgency => JsonSerializer.Deserialize<Register.Agency.RegisterAgencySynchronizationOptions>(raw, options)!,
            SynchroType.RegisterProgramme => JsonSerializer.Deserialize<Register.Programme.RegisterProgrammeSynchronizationOptions>(raw, options)!,
            SynchroType.RegisterUser => JsonSerializer.Deserialize<Register.Users.RegisterUserSynchronizationOptions>(raw, options)!,
            SynchroType.RegisterRegistration => JsonSerializer.Deserialize<Register.Registration.RegisterRegistrationSynchronizationOptions>(raw, options)!,
            SynchroType.RegisterCreditCollection => JsonSerializer.Deserialize<Register.CreditCollection.RegisterCreditCollectionOptions>(raw, options)!,
            SynchroType.RegisterSupport => JsonSerializer.Deserialize<Register.Support.RegisterSupportSynchronizationOptions>(raw, options)!,
            SynchroType.RegisterAbstracts => JsonSerializer.Deserialize<Register.Abstracts.RegisterAbstractsSynchronizationOptions>(raw, options)!,
            SynchroType.MyKEY4CreditCollection => JsonSerializer.Deserialize<MyKEY4CreditCollect.MyKEY4CreditCollectionOptions>(raw, options)!,
            _ => throw new NotSupportedException($"{nameof(SynchroType)} {type} is not supported")
        };
    }

    /// <summary>
    /// TryGetProperty is case-sensitive but the enum parse is not. For example, "Type":"erscontact"
    /// is accepted while "type":"ErsContact" is not.
    /// </summary>
    private static bool TryParseSynchroType(JsonDocument doc,out  SynchroType type)
    {
        // Check specific type keyword

        // 1) La racine a-t-elle la forme attendue ?
        if (doc.RootElement.ValueKind == JsonValueKind.Object &&
            doc.RootElement.TryGetProperty("Type", out var typeElt) &&
            typeElt.ValueKind == JsonValueKind.String &&
            Enum.TryParse(typeElt.GetString(), ignoreCase: true, out type))
        {
            return true;
        }

        // The out value must be assigned, but callers ignore it whenever false is returned.
        type = SynchroType.ErsContact;
        return false;
    }
}

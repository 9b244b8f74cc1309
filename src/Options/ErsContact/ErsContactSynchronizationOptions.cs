/*
 * Connector options for ErsContact jobs. They are chosen by the JSON Type ErsContact, and their
 * Source holds an operation id plus identity endpoint and client credentials.
 */
namespace solneVik.Synchronization.Core.Options.ErsContact;

public sealed class ErsContactSourceConfiguration : SourceConfigurationBase
{
    public Guid OperationId { get; set; }
    public string IdentityBaseUrl { get; set; } = string.Empty;
    public string ClientId { get; set; } = string.Empty;
    public string ClientSecret { get; set; } = string.Empty;

    /// <summary>
    /// This is nullable, so JSON that omits it leaves null rather than 0.
    /// </summary>
    public int? ErsIdToStartFromForInitialSynchro { get; set; }
}

public sealed class ErsContactSynchronizationOptions : ConnectorConfigurationBase<ErsContactSourceConfiguration>
{
    public override string Type => nameof(SynchroType.ErsContact);
}

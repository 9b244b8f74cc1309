namespace solneVik.Synchronization.Core.Options.Register.CreditCollection;

/// <summary>
/// The Type value routes JSON with Type "RegisterCreditCollection" to this class.
/// </summary>
public sealed class RegisterCreditCollectionOptions : ConnectorConfigurationBase<RegisterCreditCollectionSourceConfiguration>
{
    public override string Type => nameof(SynchroType.RegisterCreditCollection);
}

public sealed class RegisterCreditCollectionSourceConfiguration : SourceConfigurationBase
{
    /// <summary>
    /// RegisterEventId is an int and EventId is a Guid; both come from the JSON.
    /// </summary>
    public int RegisterEventId { get; set; }
    public Guid EventId { get; set; }
    public string Key { get; set; } = string.Empty;
}

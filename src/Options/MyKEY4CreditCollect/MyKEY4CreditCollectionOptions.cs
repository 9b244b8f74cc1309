namespace solneVik.Synchronization.Core.Options.MyKEY4CreditCollect;

/// <summary>
/// Uses the same Type as RegisterCreditCollectionOptions, but the converter always deserialises
/// that Type to the other class.
/// </summary>
public sealed class MyKEY4CreditCollectionOptions : Options.ConnectorConfigurationBase<MyKEY4CreditCollectionSourceConfiguration>
{
    public override string Type => nameof(SynchroType.RegisterCreditCollection);
}

public sealed class MyKEY4CreditCollectionSourceConfiguration: Options.SourceConfigurationBase
{
    public Guid EventId { get; set; }
    public string  Key { get; set; }     = string.Empty;
}

namespace solneVik.Synchronization.Core.Options.MyKEY4CreditCollect;

/// <summary>
/// The Type value routes JSON with Type "MyKEY4CreditCollection" to this class.
/// </summary>
public sealed class MyKEY4CreditCollectionOptions : Options.ConnectorConfigurationBase<MyKEY4CreditCollectionSourceConfiguration>
{
    public override string Type => nameof(SynchroType.MyKEY4CreditCollection);
}

public sealed class MyKEY4CreditCollectionSourceConfiguration: Options.SourceConfigurationBase
{
    public Guid EventId { get; set; }
    public string  Key { get; set; }     = string.Empty;
}

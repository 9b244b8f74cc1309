/*
 * Connector options for ErsAbstract jobs. TaskOptionsConverter picks this class when the JSON Type
 * is ErsAbstract, and Source binds event identifiers and a Key.
 */
namespace solneVik.Synchronization.Core.Options.ErsAbstract;

public sealed class ErsAbstractSourceConfiguration : SourceConfigurationBase
{
    public int K4EventId { get; set; }

    public Guid EventId { get; set; }

    public Guid CommunityId { get; set; }

    public string Key { get; set; } = string.Empty;
}

public sealed class ErsAbstractSynchronizationOptions : ConnectorConfigurationBase<ErsAbstractSourceConfiguration>
{
    public override string Type => nameof(SynchroType.ErsAbstract);
}

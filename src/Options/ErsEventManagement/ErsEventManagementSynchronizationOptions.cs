/*
 * Connector options for ErsEventManagement jobs. They are selected by that Type value, and their
 * Source carries the same event identifiers and Key fields as ErsAbstract.
 */
namespace solneVik.Synchronization.Core.Options.ErsEventManagement;

public sealed class ErsEventManagementSourceConfiguration: SourceConfigurationBase
{

    public int K4EventId { get; set; }

    public Guid EventId { get; set; }

    public Guid CommunityId { get; set; }

    public string Key { get; set; } = string.Empty;
}


public sealed class ErsEventManagementSynchronizationOptions: ConnectorConfigurationBase<ErsEventManagementSourceConfiguration>
{
    public override string Type => nameof(SynchroType.ErsEventManagement);
}

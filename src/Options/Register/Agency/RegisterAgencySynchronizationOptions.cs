/*
 * Connector options for RegisterAgency jobs, selected by that Type value, whose Source adds only a
 * Key.
 */
namespace solneVik.Synchronization.Core.Options.Register.Agency;

public sealed class RegisterAgencySynchronizationOptions : ConnectorConfigurationBase<RegisterAgencySourceConfiguration>
{
    public override string Type => nameof(SynchroType.RegisterAgency);
}

public sealed class RegisterAgencySourceConfiguration : SourceConfigurationBase
{
    public string Key { get; set; } = string.Empty;
}

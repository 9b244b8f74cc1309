/*
 * Connector options for RegisterSupport jobs, selected by that Type value, whose Source adds only
 * an ApiKey.
 */
namespace solneVik.Synchronization.Core.Options.Register.Support;

public sealed class RegisterSupportSynchronizationOptions : ConnectorConfigurationBase<RegisterSupportSourceConfiguration>
{
    public override string Type => nameof(SynchroType.RegisterSupport);
}

public sealed class RegisterSupportSourceConfiguration: SourceConfigurationBase
{
    public string ApiKey { get; set; } = string.Empty;
}

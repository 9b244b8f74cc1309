/*
 * Connector options for RegisterUser jobs, selected by that Type value, whose Source adds only a
 * Key.
 */
namespace solneVik.Synchronization.Core.Options.Register.Users;

public sealed class RegisterUserSynchronizationOptions: ConnectorConfigurationBase<RegisterUserSourceConfiguration>
{
    public override string Type => nameof(SynchroType.RegisterUser);
}

public sealed class RegisterUserSourceConfiguration: SourceConfigurationBase
{
    public string Key { get; set; } = string.Empty;
}

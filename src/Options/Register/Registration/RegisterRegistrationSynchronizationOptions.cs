/*
 * Connector options for RegisterRegistration jobs. They are selected by that Type value, and their
 * Source identifies an operation by Guid and external reference, with a Key.
 */
namespace solneVik.Synchronization.Core.Options.Register.Registration;

public sealed class RegisterRegistrationSynchronizationOptions: ConnectorConfigurationBase<RegisterRegistrationSourceConfiguration>
{
    public override string Type => nameof(SynchroType.RegisterRegistration);
}

public sealed class RegisterRegistrationSourceConfiguration: SourceConfigurationBase
{
    public Guid OperationId { get; set; }
    public string Key { get; set; } = string.Empty;
    public string OperationExternalReference { get; set; } = string.Empty;
}

/*
 * Connector options for RegisterAbstracts jobs. They are selected by that Type value, and their
 * Source identifies an operation by Guid and external reference, with a Key.
 */
namespace solneVik.Synchronization.Core.Options.Register.Abstracts;

public sealed class RegisterAbstractsSynchronizationOptions : ConnectorConfigurationBase<RegisterAbstractsSourceConfiguration>
{
    public override string Type => nameof(SynchroType.RegisterAbstracts);
}

public sealed class RegisterAbstractsSourceConfiguration : SourceConfigurationBase
{
    public Guid OperationId { get; set; }
    public string Key { get; set; } = string.Empty;
    public string OperationExternalReference { get; set; } = string.Empty;
}

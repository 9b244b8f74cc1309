/*
 * Connector options for RegisterProgramme jobs. They are selected by that Type value, and their
 * Source identifies an operation and the culture to use.
 */
namespace solneVik.Synchronization.Core.Options.Register.Programme;

public sealed class RegisterProgrammeSynchronizationOptions: ConnectorConfigurationBase<RegisterProgrammeSourceConfiguration>
{
    public override string Type => nameof(SynchroType.RegisterProgramme);
}

public sealed class RegisterProgrammeSourceConfiguration: SourceConfigurationBase
{
    public Guid OperationId { get; set; }
    public string Key { get; set; } = string.Empty;
    public string OperationExternalReference { get; set; } = string.Empty;
    /// <summary>
    /// JSON that omits this property keeps en-GB, because deserialization only overwrites
    /// properties present in the JSON.
    /// </summary>
    public string OperationCultureName { get; set; } = "en-GB";
}

/*
 * Bundles a Start and a Finish message record for credit collection, each implementing a scheduler
 * command interface.
 */
using solneVik.Scheduler.Core.Bus.Commands;

namespace solneVik.Synchronization.Core.Bus.Commands;

public static class RegisterCreditCollectionCommand
{
    public sealed record Start : IStartCommand
    {
        public Guid JobId { get; init; }
        public string Options { get; set; } = string.Empty;

        public Start(Guid jobId, string options)
        {
            JobId = jobId;
            Options = options;
        }
    }

    /// <summary>
    /// Because JobId and Reason are init-only, a Finish cannot be changed once created; a `with`
    /// expression yields a modified copy instead.
    /// </summary>
    public sealed record Finish : IFinishCommand
    {
        public Guid JobId { get; init; }
        public string? Reason { get; init; }
    }
}

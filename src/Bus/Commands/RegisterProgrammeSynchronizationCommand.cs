/*
 * Start and Finish messages for one job kind, nested in a static holder class; both records carry
 * a JobId tying them to one job.
 */
using solneVik.Scheduler.Core.Bus.Commands;

namespace solneVik.Synchronization.Core.Bus.Commands;

public static class RegisterProgrammeSynchronizationCommand
{
    public sealed record Start : IStartCommand
    {
        public Start(Guid jobId, string options)
        {
            JobId = jobId;
            Options = options;
        }

        public Guid JobId { get; init; }

        /// <summary>
        /// The constructor overwrites this default, so a null argument leaves Options null; unlike
        /// JobId it stays settable.
        /// </summary>
        public string Options { get; set; } = string.Empty;
    }

    public sealed record Finish : IFinishCommand
    {
        public Guid JobId { get; init; }

        public string Reason { get; init; }
    }
}

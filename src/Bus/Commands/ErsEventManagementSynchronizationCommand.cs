/*
 * Groups a Start and a Finish message record for one job type under a static class; each
 * implements a scheduler command interface and carries a JobId.
 */
using solneVik.Scheduler.Core.Bus.Commands;

namespace solneVik.Synchronization.Core.Bus.Commands;

public static class ErsEventManagementSynchronizationCommand
{
    public sealed record Start : IStartCommand
    {
        public Guid JobId { get; init; }
        /// <summary>
        /// Options has a public setter, unlike the init-only JobId, so it can be reassigned after
        /// construction; the constructor always overwrites the empty-string default.
        /// </summary>
        public string Options { get; set; } = string.Empty;

        public Start(Guid jobId, string options)
        {
            JobId = jobId;
            Options = options;
        }
    }

    public sealed record Finish : IFinishCommand
    {
        public Guid JobId { get; init; }
        public string? Reason { get; init; }
    }
}

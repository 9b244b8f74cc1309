/*
 * Same Start and Finish pair as the other command classes, here for agency synchronization; only
 * the enclosing class name tells them apart.
 */
using solneVik.Scheduler.Core.Bus.Commands;

namespace solneVik.Synchronization.Core.Bus.Commands;

public static class RegisterAgencySynchronizationCommand
{
    public sealed record Start : IStartCommand
    {
        public Guid JobId { get; init; }
        public string Options { get; set; } = string.Empty;

        /// <summary>
        /// Both constructor arguments are required here, and options is stored exactly as passed,
        /// with no check for null or blank text.
        /// </summary>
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

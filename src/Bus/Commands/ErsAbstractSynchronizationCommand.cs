/*
 * Lifecycle messages for an ErsAbstract job. Start pairs the job id with its options string, and
 * Finish reports the same job id with an optional reason.
 */
using solneVik.Scheduler.Core.Bus.Commands;

namespace solneVik.Synchronization.Core.Bus.Commands;

public static class ErsAbstractSynchronizationCommand
{
    public sealed record Start : IStartCommand
    {
        /// <summary>
        /// The constructor is the only way to set Options when the record is built, although
        /// Options stays settable afterwards.
        /// </summary>
        public Start(Guid jobId, string options)
        {
            JobId = jobId;
            Options = options;
        }

        public Guid JobId { get; init; }

        public string Options { get; set; } = string.Empty;
    }

    public sealed record Finish : IFinishCommand
    {
        public Guid JobId { get; init; }

        public string? Reason { get; init; }
    }

}

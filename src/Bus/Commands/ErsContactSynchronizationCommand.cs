/*
 * Lifecycle messages for an ErsContact job. Start pairs the job id with its options string, and
 * Finish reports the same job id with an optional reason.
 */
using solneVik.Scheduler.Core.Bus.Commands;

namespace solneVik.Synchronization.Core.Bus.Commands;

public static class ErsContactSynchronizationCommand
{
    public sealed record Start : IStartCommand
    {
        /// <summary>
        /// Finish has no constructor, so it is built with an object initializer, while Start must
        /// be given both values here.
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

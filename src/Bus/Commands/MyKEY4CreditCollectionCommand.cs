/*
 * Holds the Start and Finish message records for this job; Start carries the job's id and an
 * options string, while Finish carries the id and an optional reason.
 */
using solneVik.Scheduler.Core.Bus.Commands;

namespace solneVik.Synchronization.Core.Bus.Commands;

public static class MyKEY4CreditCollectionCommand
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

    public sealed record Finish : IFinishCommand
    {
        /// <summary>
        /// Finish has no constructor, so it is built with an object initializer; Reason stays null
        /// when the initializer leaves it out.
        /// </summary>
        public Guid JobId { get; init; }
        public string? Reason { get; init; }
    }
}

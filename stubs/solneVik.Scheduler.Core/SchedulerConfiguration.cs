// Stand-in for the scheduler's core package (solneVik.Scheduler.Core): only what this library uses.
namespace solneVik.Scheduler.Core.Configurations;

/// <summary>
/// A job's configuration; Type names the kind of job.
/// </summary>
public abstract class SchedulerConfiguration
{
    public abstract string Type { get; }
}

// Stand-in for the scheduler's core package (solneVik.Scheduler.Core): only what this library uses.
namespace solneVik.Scheduler.Core.Bus.Commands;

/// <summary>
/// Starts a job; the matching finish command carries the same JobId.
/// </summary>
public interface IStartCommand
{
    Guid JobId { get; }
}

// Stand-in for the scheduler's core package (solneVik.Scheduler.Core): only what this library uses.
namespace solneVik.Scheduler.Core.Bus.Commands;

/// <summary>
/// Finishes the job started with the same JobId.
/// </summary>
public interface IFinishCommand
{
    Guid JobId { get; }
}

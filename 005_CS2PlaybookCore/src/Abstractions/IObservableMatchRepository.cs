namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Optional capability for repositories whose contents can change after the
/// view first loaded (the cloud snapshot refreshes on a poll cadence). The
/// match library subscribes and refetches on raise; local-only repositories
/// simply do not implement it.
/// </summary>
public interface IObservableMatchRepository : IMatchRepository
{
    /// <summary>
    /// Plain EventArgs say nothing about what changed, so a full refetch is the only response.
    /// </summary>
    event EventHandler? Changed;
}

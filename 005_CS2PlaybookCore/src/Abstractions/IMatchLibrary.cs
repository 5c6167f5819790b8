using CS2Playbook.Core.Matches;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Read side shared by every surface. On the desktop this reads local JSON+GZip;
/// on the web it loads the encrypted cloud snapshot. Views depend on this, never
/// on a concrete store, so the same match page renders offline and from the cloud.
/// </summary>
public interface IMatchLibrary
{
    /// <summary>
    /// One call returns the whole library as a snapshot, so a view never mixes results from two
    /// reads.
    /// </summary>
    Task<MatchLibrarySnapshot> ReadAsync(CancellationToken cancellationToken = default);
}

/*
 * Declares saving, fetching and deleting a match's tick artifact, keyed by that match's Guid;
 * fetching may return null.
 */
using CS2Playbook.Core.Matches.Capture;

namespace CS2Playbook.Core.Abstractions;

public interface ITickArtifactRepository
{
    Task SaveAsync(Guid matchId, TickArtifact artifact, CancellationToken cancellationToken = default);
    Task<TickArtifact?> GetAsync(Guid matchId, CancellationToken cancellationToken = default);
    Task DeleteAsync(Guid matchId, CancellationToken cancellationToken = default);
}

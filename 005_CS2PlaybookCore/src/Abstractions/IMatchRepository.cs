/*
 * Declares asynchronous listing, lookup, saving and deletion of matches keyed by Guid.
 */
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Core.Abstractions;

public interface IMatchRepository
{
    Task<IReadOnlyList<Match>> GetAllAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// The nullable result lets a lookup report that no match has this id.
    /// </summary>
    Task<Match?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default);
    Task SaveAsync(Match match, CancellationToken cancellationToken = default);
    Task DeleteAsync(Guid id, CancellationToken cancellationToken = default);
}

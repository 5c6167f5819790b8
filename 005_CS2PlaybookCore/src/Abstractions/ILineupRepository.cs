/*
 * Declares listing, saving and deleting lineups, where save and delete each return a bool flag to
 * the caller.
 */
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Abstractions;

public interface ILineupRepository
{
    Task<IReadOnlyList<Lineup>> GetAllAsync(CancellationToken cancellationToken = default);
    Task<bool> SaveAsync(Lineup lineup, CancellationToken cancellationToken = default);
    Task<bool> DeleteAsync(Guid id, CancellationToken cancellationToken = default);
}

/*
 * Declares list, Guid lookup, save and delete for strats, plus import from and export to a file
 * path.
 */
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Abstractions;

public interface IStratRepository
{
    Task<IReadOnlyList<Strat>> GetAllAsync(CancellationToken cancellationToken = default);
    Task<Strat?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default);
    Task SaveAsync(Strat strat, CancellationToken cancellationToken = default);
    Task DeleteAsync(Guid id, CancellationToken cancellationToken = default);
    /// <summary>
    /// Import hands back the strat read from the file.
    /// </summary>
    Task<Strat> ImportAsync(string filePath, CancellationToken cancellationToken = default);
    Task ExportAsync(Strat strat, string filePath, CancellationToken cancellationToken = default);
}

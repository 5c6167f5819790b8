using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The device's strats, one <c>{id}.json</c> file each under <see cref="PlaybookPaths.StratsFolder"/>.
/// Every strat read (from the library or an imported file) goes through
/// <see cref="StratMigrations.Upgrade"/>.
/// </summary>
public sealed class JsonStratRepository : IStratRepository
{
    private readonly string _folder;

    public JsonStratRepository(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _folder = paths.StratsFolder;
    }

    public async Task<IReadOnlyList<Strat>> GetAllAsync(CancellationToken cancellationToken = default) =>
        (await JsonFiles.ReadFolderAsync<Strat>(_folder, ".json", cancellationToken))
        .Select(StratMigrations.Upgrade)
        .OrderByDescending(strat => strat.UpdatedUtc)
        .ToList();

    public async Task<Strat?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        await JsonFiles.TryReadAsync<Strat>(PathOf(id), cancellationToken) is { } strat
            ? StratMigrations.Upgrade(strat)
            : null;

    public Task SaveAsync(Strat strat, CancellationToken cancellationToken = default) =>
        JsonFiles.WriteAsync(PathOf(strat.Id), strat, cancellationToken);

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default)
    {
        JsonFiles.Delete(PathOf(id));
        return Task.CompletedTask;
    }

    /// <summary>Reads a strat file, upgrades it and keeps it in the library under its own id.</summary>
    public async Task<Strat> ImportAsync(string filePath, CancellationToken cancellationToken = default)
    {
        var strat = await ReadFileAsync(filePath, cancellationToken);
        await SaveAsync(strat, cancellationToken);
        return strat;
    }

    /// <summary>The strat of a strat file, upgraded; a missing or empty file throws.</summary>
    internal static async Task<Strat> ReadFileAsync(string filePath, CancellationToken cancellationToken) =>
        StratMigrations.Upgrade(await JsonFiles.ReadAsync<Strat>(filePath, cancellationToken)
                                ?? throw new FileNotFoundException("Strat file not found or empty.", filePath));

    public Task ExportAsync(Strat strat, string filePath, CancellationToken cancellationToken = default) =>
        JsonFiles.WriteAsync(filePath, strat, cancellationToken);

    private string PathOf(Guid id) => Path.Combine(_folder, $"{id:N}.json");
}

/*
 * Stores lineups as JSON files in one folder, each file named from the lineup's id, so save and
 * delete find a file by id alone and listing reads the whole folder. Save and delete turn
 * file-system refusals into a false result instead of an exception.
 */
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The device's lineups, one <c>{id}.json</c> file each under <see cref="PlaybookPaths.LineupsFolder"/>.
/// A save or delete the file system refuses reports false.
/// </summary>
public sealed class JsonLineupRepository : ILineupRepository
{
    private readonly string _folder;

    public JsonLineupRepository(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _folder = paths.LineupsFolder;
    }

    public async Task<IReadOnlyList<Lineup>> GetAllAsync(CancellationToken cancellationToken = default) =>
        await JsonFiles.ReadFolderAsync<Lineup>(_folder, ".json", cancellationToken);

    public async Task<bool> SaveAsync(Lineup lineup, CancellationToken cancellationToken = default)
    {
        try
        {
            await JsonFiles.WriteAsync(PathOf(lineup.Id), lineup, cancellationToken);
            return true;
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
            // Only IO and access errors become false; any other exception, such as a cancellation,
            // still reaches the caller.
            return false;
        }
    }

    /// <summary>
    /// The delete runs synchronously, and the returned task is already complete.
    /// </summary>
    public Task<bool> DeleteAsync(Guid id, CancellationToken cancellationToken = default)
    {
        try
        {
            JsonFiles.Delete(PathOf(id));
            return Task.FromResult(true);
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
            return Task.FromResult(false);
        }
    }

    private string PathOf(Guid id) => Path.Combine(_folder, $"{id:N}.json");
}

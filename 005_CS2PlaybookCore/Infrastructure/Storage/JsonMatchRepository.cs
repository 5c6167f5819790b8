/*
 * Keeps each match as a .json.gz file named from its id. Listing reads the whole folder and sorts
 * by PlayedAt, newest first, and the single-match calls find their file by id through the shared
 * JsonFiles helpers. Unlike the lineup store, this class catches no failures, so they reach the
 * caller.
 */
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The laptop's match record, one GZip-compressed JSON file (<c>{id}.json.gz</c>) per match under
/// <see cref="PlaybookPaths.MatchesFolder"/>, newest played first.
/// </summary>
public sealed class JsonMatchRepository : IMatchRepository
{
    private readonly string _folder;

    public JsonMatchRepository(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _folder = paths.MatchesFolder;
    }

    public async Task<IReadOnlyList<Match>> GetAllAsync(CancellationToken cancellationToken = default) =>
        (await JsonFiles.ReadFolderAsync<Match>(_folder, ".json.gz", cancellationToken))
        .OrderByDescending(match => match.PlayedAt)
        .ToList();

    public Task<Match?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        JsonFiles.TryReadAsync<Match>(PathOf(id), cancellationToken);

    public Task SaveAsync(Match match, CancellationToken cancellationToken = default) =>
        JsonFiles.WriteAsync(PathOf(match.Id), match, cancellationToken);

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default)
    {
        JsonFiles.Delete(PathOf(id));
        return Task.CompletedTask;
    }

    /// <summary>
    /// The N format writes the Guid as 32 hex digits without hyphens, so the file name is those
    /// digits followed by .json.gz.
    /// </summary>
    private string PathOf(Guid id) => Path.Combine(_folder, $"{id:N}.json.gz");
}

/*
 * Stores one tick artifact per match as a .json.gz file named from the match id, so an artifact is
 * saved, read and deleted by that id alone. JsonFiles does the file work, and no exception is
 * caught here.
 */
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches.Capture;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// One GZip-compressed JSON artifact per match (<c>{matchId}.json.gz</c>) under
/// <see cref="PlaybookPaths.TickArtifactsFolder"/>.
/// </summary>
public sealed class LocalTickArtifactRepository : ITickArtifactRepository
{
    private readonly string _folder;

    public LocalTickArtifactRepository(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _folder = paths.TickArtifactsFolder;
    }

    public Task SaveAsync(Guid matchId, TickArtifact artifact, CancellationToken cancellationToken = default) =>
        JsonFiles.WriteAsync(PathOf(matchId), artifact, cancellationToken);

    public Task<TickArtifact?> GetAsync(Guid matchId, CancellationToken cancellationToken = default) =>
        JsonFiles.TryReadAsync<TickArtifact>(PathOf(matchId), cancellationToken);

    /// <summary>
    /// The delete is synchronous, and the completed task only satisfies the async interface.
    /// </summary>
    public Task DeleteAsync(Guid matchId, CancellationToken cancellationToken = default)
    {
        JsonFiles.Delete(PathOf(matchId));
        return Task.CompletedTask;
    }

    private string PathOf(Guid matchId) => Path.Combine(_folder, $"{matchId:N}.json.gz");
}

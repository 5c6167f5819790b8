namespace CS2Playbook.Infrastructure;

/// <summary>
/// Remembers which of the server's personal matches this device has already restored, so a match
/// the user deleted here is not brought back by the next sync.
/// </summary>
public interface IPersonalSyncMemo
{
    Task<IReadOnlySet<Guid>> LoadAsync(CancellationToken cancellationToken = default);

    Task RememberAsync(IEnumerable<Guid> matchIds, CancellationToken cancellationToken = default);
}

/// <summary>The memo as a JSON list of match ids in <see cref="PlaybookPaths.PersonalSyncMemoFile"/>.</summary>
public sealed class JsonPersonalSyncMemo : IPersonalSyncMemo
{
    private readonly string _file;

    public JsonPersonalSyncMemo(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _file = paths.PersonalSyncMemoFile;
    }

    public async Task<IReadOnlySet<Guid>> LoadAsync(CancellationToken cancellationToken = default) =>
        await JsonFiles.ReadAsync<HashSet<Guid>>(_file, cancellationToken) ?? [];

    public async Task RememberAsync(IEnumerable<Guid> matchIds, CancellationToken cancellationToken = default)
    {
        var known = new HashSet<Guid>(await LoadAsync(cancellationToken));
        known.UnionWith(matchIds);
        await JsonFiles.WriteAsync(_file, known, cancellationToken);
    }
}

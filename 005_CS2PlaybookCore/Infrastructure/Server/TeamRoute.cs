using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Caching;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>What the settings say about the team server.</summary>
internal static class ServerSettings
{
    /// <summary>A server and a token: the account's own server calls can be made.</summary>
    public static bool IsSignedIn(this PlaybookSettings settings) => settings.HasServer && settings.HasAccessToken;

    /// <summary>Signed in and linked to a team: team content lives on the server.</summary>
    public static bool IsTeamLinked(this PlaybookSettings settings) =>
        settings.IsSignedIn() && !string.IsNullOrWhiteSpace(settings.TeamId);
}

/// <summary>
/// The routing every Routed* repository shares: the server-backed repository while the settings
/// link a team (<see cref="ServerSettings.IsTeamLinked"/>), the device's own otherwise. The team's
/// list is kept for <see cref="CacheLifetimes.TeamData"/>, dropped on every write and team switch;
/// while the server cannot be read it is empty and nothing is kept.
/// </summary>
internal sealed class TeamRoute<TRepository, TItem>(TRepository remote, TRepository local, ISettingsStore settings)
    where TRepository : class
{
    private readonly TimedCache<IReadOnlyList<TItem>> _teamList = new(CacheLifetimes.TeamData);

    public async Task<bool> IsTeamLinkedAsync(CancellationToken cancellationToken) =>
        (await settings.LoadAsync(cancellationToken)).IsTeamLinked();

    public async Task<TRepository> PickAsync(CancellationToken cancellationToken) =>
        await IsTeamLinkedAsync(cancellationToken) ? remote : local;

    public async Task<IReadOnlyList<TItem>> ListAsync(
        Func<TRepository, CancellationToken, Task<IReadOnlyList<TItem>>> read, CancellationToken cancellationToken)
    {
        if (!await IsTeamLinkedAsync(cancellationToken))
            return await read(local, cancellationToken);
        if (_teamList.TryGet(out var cached))
            return cached;
        IReadOnlyList<TItem> list;
        try
        {
            list = await read(remote, cancellationToken);
        }
        catch (Exception exception) when (PlaybookApiClient.IsFailure(exception) && !cancellationToken.IsCancellationRequested)
        {
            ClientTrace.Log("Liste de l'équipe indisponible : " + exception.Message);
            return [];
        }
        _teamList.Set(list);
        return list;
    }

    public async Task<T> WriteAsync<T>(Func<TRepository, Task<T>> write, CancellationToken cancellationToken)
    {
        var result = await write(await PickAsync(cancellationToken));
        _teamList.Invalidate();
        return result;
    }

    public Task WriteAsync(Func<TRepository, Task> write, CancellationToken cancellationToken) =>
        WriteAsync(async repository => { await write(repository); return true; }, cancellationToken);

    /// <summary>Warms the list when a team is linked (checking the saved session on the way).</summary>
    public async Task PreloadAsync(Func<TRepository, CancellationToken, Task<IReadOnlyList<TItem>>> read, CancellationToken cancellationToken)
    {
        if (await IsTeamLinkedAsync(cancellationToken))
            await ListAsync(read, cancellationToken);
    }

    public void Invalidate() => _teamList.Invalidate();
}

/// <summary>
/// One collection of the linked team's content on the server (<c>api/teams/{team}/{name}</c>).
/// Used only while a team is linked; calling it otherwise is a programming error.
/// </summary>
internal sealed class TeamCollection<T>(PlaybookApiClient api, ISettingsStore settings, string name, bool extended = false)
    where T : class
{
    public async Task<(PlaybookSettings Settings, string Path)> LinkedAsync(string? rest, CancellationToken cancellationToken)
    {
        var current = await settings.LoadAsync(cancellationToken);
        if (!current.IsTeamLinked())
            throw new InvalidOperationException("No team server is linked.");
        return (current, PlaybookApiClient.TeamPath(current.TeamId, rest is null ? name : $"{name}/{rest}"));
    }

    public async Task<List<T>> ListAsync(CancellationToken cancellationToken) =>
        await GetAsync<List<T>>(null, cancellationToken) ?? [];

    public Task<T?> GetAsync(Guid id, CancellationToken cancellationToken) => GetAsync<T>(id.ToString(), cancellationToken);

    public async Task<TValue?> GetAsync<TValue>(string? rest, CancellationToken cancellationToken) where TValue : class
    {
        var (current, path) = await LinkedAsync(rest, cancellationToken);
        return await api.GetAsync<TValue>(current.ServerUrl, current.AccessToken, path, extended, cancellationToken);
    }

    public Task PutAsync(Guid id, object item, CancellationToken cancellationToken) => PutAsync(id.ToString(), item, cancellationToken);

    public async Task PutAsync(string rest, object item, CancellationToken cancellationToken)
    {
        var (current, path) = await LinkedAsync(rest, cancellationToken);
        await api.SendAsync(HttpMethod.Put, current.ServerUrl, current.AccessToken, path, item, extended, cancellationToken);
    }

    public async Task DeleteAsync(Guid id, CancellationToken cancellationToken)
    {
        var (current, path) = await LinkedAsync(id.ToString(), cancellationToken);
        await api.SendAsync(HttpMethod.Delete, current.ServerUrl, current.AccessToken, path, null, extended, cancellationToken);
    }
}

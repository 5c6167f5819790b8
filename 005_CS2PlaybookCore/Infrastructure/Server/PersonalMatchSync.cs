using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// How a history sync request went: whether the server answered, whether it holds the codes it
/// needs to read the account's Steam match history, whether it refused, and how many games it
/// queued for reading.
/// </summary>
public sealed record HistorySyncReport
{
    public bool Reached { get; init; }
    public bool HasCredentials { get; init; }
    public bool Refused { get; init; }
    public int Queued { get; init; }
}

/// <summary>
/// Keeps the laptop's personal match pile in step with the account's own history on the server
/// (<c>api/me/matches</c>): a server match that is neither on the laptop nor restored before is
/// handed back to be saved; once the caller has saved it, <see cref="RememberSavedAsync"/> remembers
/// it, so a match deleted here stays deleted and one never saved is handed back again. Roster
/// members' names and avatars fill the restored lines that lack them.
/// </summary>
public sealed class PersonalMatchSync : IStartupWarmable
{
    private readonly PlaybookApiClient _api;
    private readonly ISettingsStore _settings;
    private readonly JsonMatchRepository _personal;
    private readonly IPersonalSyncMemo _memo;
    private readonly ITeamRosterProvider _roster;
    private IReadOnlyList<Match>? _preloaded;

    public PersonalMatchSync(PlaybookApiClient api, ISettingsStore settings, JsonMatchRepository personal,
        IPersonalSyncMemo memo, ITeamRosterProvider roster)
    {
        _api = api ?? throw new ArgumentNullException(nameof(api));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _personal = personal ?? throw new ArgumentNullException(nameof(personal));
        _memo = memo ?? throw new ArgumentNullException(nameof(memo));
        _roster = roster ?? throw new ArgumentNullException(nameof(roster));
    }

    /// <summary>Runs one sync at startup; its result waits for <see cref="TakePreloadedResult"/>.</summary>
    public async Task PreloadAsync(CancellationToken cancellationToken = default) =>
        _preloaded = await SyncAsync(cancellationToken);

    /// <summary>The startup sync's result, once; null when there is none (left).</summary>
    public IReadOnlyList<Match>? TakePreloadedResult() => Interlocked.Exchange(ref _preloaded, null);

    /// <summary>The server's personal matches this laptop has not restored yet; none without a server session.</summary>
    public async Task<IReadOnlyList<Match>> SyncAsync(CancellationToken cancellationToken = default)
    {
        var settings = await _settings.LoadAsync(cancellationToken);
        if (!settings.IsSignedIn())
            return [];
        var history = await _api.GetAsync<List<Match>>(settings.ServerUrl, settings.AccessToken, "api/me/matches",
            extended: true, cancellationToken) ?? [];
        var restored = await _memo.LoadAsync(cancellationToken);
        var onLaptop = (await _personal.GetAllAsync(cancellationToken)).Select(match => match.Id).ToHashSet();
        var missing = history.Where(match => !onLaptop.Contains(match.Id) && !restored.Contains(match.Id)).ToList();
        if (missing.Count == 0)
            return missing;

        var roster = (await _roster.GetMembersAsync(cancellationToken)).ToDictionary(member => member.SteamId);
        foreach (var player in missing.SelectMany(match => match.PlayerStats))
        {
            if (!roster.TryGetValue(player.SteamId, out var member))
                continue;
            if (string.IsNullOrWhiteSpace(player.Nickname))
                player.Nickname = member.Nickname;
            if (string.IsNullOrWhiteSpace(player.AvatarUrl))
                player.AvatarUrl = member.AvatarUrl;
        }
        return missing;
    }

    /// <summary>Remembers the restored matches the caller has saved, so no later sync hands them back.</summary>
    public Task RememberSavedAsync(IEnumerable<Match> saved, CancellationToken cancellationToken = default) =>
        _memo.RememberAsync(saved.Select(match => match.Id), cancellationToken);

    /// <summary>
    /// Asks the server to read the account's Steam match history again (<c>api/me/history/sync</c>),
    /// then restores what it holds that the laptop lacks.
    /// </summary>
    public async Task<(HistorySyncReport Sync, IReadOnlyList<Match> Restored)> RefreshAsync(CancellationToken cancellationToken = default)
    {
        var settings = await _settings.LoadAsync(cancellationToken);
        if (!settings.IsSignedIn())
            return (new HistorySyncReport(), []);
        HistorySyncReport report;
        try
        {
            report = (await _api.SendAsync<HistorySyncReport>(HttpMethod.Post, settings.ServerUrl, settings.AccessToken,
                "api/me/history/sync", null, cancellationToken: cancellationToken) ?? new HistorySyncReport()) with { Reached = true };
        }
        catch (Exception exception) when (PlaybookApiClient.IsFailure(exception) && !cancellationToken.IsCancellationRequested)
        {
            ClientTrace.Log("Historique personnel injoignable : " + exception.Message);
            return (new HistorySyncReport(), []);
        }
        return (report, await SyncAsync(cancellationToken));
    }
}

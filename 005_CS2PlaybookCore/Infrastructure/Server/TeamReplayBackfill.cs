using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// After startup, downloads into the replay cache the team replays of the laptop's server-synced
/// matches that have no 2D replay yet, so opening them later needs no server. Stops at the first
/// unreachable or refused answer, or when the session expires.
/// </summary>
public sealed class TeamReplayBackfill
{
    private readonly PlaybookApiClient _api;
    private readonly ISettingsStore _settings;
    private readonly JsonMatchRepository _matches;
    private readonly CachedTeamReplaySource _replays;
    private readonly string _replayCacheFolder;
    private readonly ServerSession? _session;
    private int _started;

    public TeamReplayBackfill(PlaybookApiClient api, ISettingsStore settings, JsonMatchRepository matches,
        CachedTeamReplaySource replays, string replayCacheFolder, ServerSession? session = null)
    {
        _api = api ?? throw new ArgumentNullException(nameof(api));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _matches = matches ?? throw new ArgumentNullException(nameof(matches));
        _replays = replays ?? throw new ArgumentNullException(nameof(replays));
        _replayCacheFolder = replayCacheFolder ?? throw new ArgumentNullException(nameof(replayCacheFolder));
        _session = session;
    }

    /// <summary>Starts the backfill in the background, once; it never throws to the caller.</summary>
    public void Start()
    {
        if (Interlocked.Exchange(ref _started, 1) == 0)
            _ = Task.Run(RunAsync);
    }

    private async Task RunAsync()
    {
        try
        {
            var settings = await _settings.LoadAsync();
            if (!settings.IsTeamLinked())
                return;
            var stored = (await _api.GetAsync<List<Guid>>(settings.ServerUrl, settings.AccessToken,
                PlaybookApiClient.TeamPath(settings.TeamId, "replays")) ?? []).ToHashSet();
            foreach (var match in await _matches.GetAllAsync())
            {
                if (_session?.IsExpired == true)
                    break;
                if (!match.IsServerSynced || !stored.Contains(match.Id)
                    || match.Rounds.Any(round => round.ReplayTicks.Count > 0)
                    || File.Exists(CachedTeamReplaySource.CacheFileIn(_replayCacheFolder, match.Id)))
                    continue;
                var load = await _replays.LoadAsync(match);
                if (load.Outcome is MatchReplayOutcome.Unreachable or MatchReplayOutcome.RejectedUnauthorized)
                    break;
            }
        }
        catch (Exception exception)
        {
            ClientTrace.Log("Rattrapage des replays interrompu : " + exception.Message);
        }
    }
}

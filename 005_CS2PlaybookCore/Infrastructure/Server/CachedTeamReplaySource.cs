using System.Net;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// A stored 2D replay: its frames by round number and the replay format version that wrote them.
/// A replay travels and is cached in this shape.
/// </summary>
public sealed class ReplayEnvelope
{
    /// <summary>The replay format this build reads and writes.</summary>
    public const int CurrentFormatVersion = 1;

    /// <summary>Null for a replay stored before versions were written.</summary>
    public int? FormatVersion { get; set; }

    public Dictionary<int, List<ReplayTickFrame>> Rounds { get; set; } = [];

    public static ReplayEnvelope Of(Match match) => new()
    {
        FormatVersion = CurrentFormatVersion,
        Rounds = match.Rounds.Where(round => round.ReplayTicks.Count > 0)
            .ToDictionary(round => round.Number, round => round.ReplayTicks),
    };
}

/// <summary>
/// Attaches the replay of a team match: from the replay cache folder when it was downloaded before,
/// else from the team server (<c>api/teams/{team}/replays/{matchId}</c>), cached on success. Every
/// other answer becomes its <see cref="MatchReplayOutcome"/>.
/// </summary>
public sealed class CachedTeamReplaySource : IMatchReplaySource
{
    private readonly PlaybookApiClient _api;
    private readonly ISettingsStore _settings;
    private readonly string _cacheFolder;

    public CachedTeamReplaySource(PlaybookApiClient api, ISettingsStore settings, string replayCacheFolder)
    {
        _api = api ?? throw new ArgumentNullException(nameof(api));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _cacheFolder = replayCacheFolder ?? throw new ArgumentNullException(nameof(replayCacheFolder));
    }

    public async Task<MatchReplayLoad> LoadAsync(Match match, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(match);
        var cacheFile = CacheFileIn(_cacheFolder, match.Id);
        if (await JsonFiles.TryReadAsync<ReplayEnvelope>(cacheFile, cancellationToken) is { } cached)
            return new MatchReplayLoad(MatchReplayOutcome.Complete, cached.Rounds);

        var settings = await _settings.LoadAsync(cancellationToken);
        if (!settings.IsTeamLinked())
            return new MatchReplayLoad(MatchReplayOutcome.Unreachable);

        ReplayEnvelope? replay;
        try
        {
            replay = await _api.GetAsync<ReplayEnvelope>(settings.ServerUrl, settings.AccessToken,
                PlaybookApiClient.TeamPath(settings.TeamId, $"replays/{match.Id}"), extended: true, cancellationToken);
        }
        catch (HttpRequestException exception) when (exception.StatusCode is HttpStatusCode.Unauthorized or HttpStatusCode.Forbidden)
        {
            return new MatchReplayLoad(MatchReplayOutcome.RejectedUnauthorized);
        }
        catch (Exception exception) when (PlaybookApiClient.IsFailure(exception) && !cancellationToken.IsCancellationRequested)
        {
            return new MatchReplayLoad(MatchReplayOutcome.Unreachable);
        }

        if (replay is null)
            return new MatchReplayLoad(MatchReplayOutcome.Absent);
        if (replay.FormatVersion is null)
            return new MatchReplayLoad(MatchReplayOutcome.Unversioned);
        if (replay.FormatVersion != ReplayEnvelope.CurrentFormatVersion)
            return new MatchReplayLoad(MatchReplayOutcome.RejectedOtherVersion);

        await JsonFiles.WriteAsync(cacheFile, replay, cancellationToken);
        return new MatchReplayLoad(MatchReplayOutcome.Complete, replay.Rounds);
    }

    internal static string CacheFileIn(string replayCacheFolder, Guid matchId) =>
        Path.Combine(replayCacheFolder, $"{matchId:N}.json.gz");
}

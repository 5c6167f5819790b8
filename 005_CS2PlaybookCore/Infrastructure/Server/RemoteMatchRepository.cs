using System.Text.Json;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// The linked team's matches on the server. The list names match ids and each match is read on its
/// own, so a read can be partial. A match is stored without its 2D replay, which goes to the
/// team's replays (<see cref="CachedTeamReplaySource"/> reads it back); a saved match is marked
/// <see cref="Match.IsServerSynced"/>.
/// </summary>
public sealed class RemoteMatchRepository(PlaybookApiClient api, ISettingsStore settings) : IMatchRepository
{
    private readonly TeamCollection<Match> _matches = new(api, settings, "matches", extended: true);
    private readonly TeamCollection<ReplayEnvelope> _replays = new(api, settings, "replays", extended: true);

    public async Task<IReadOnlyList<Match>> GetAllAsync(CancellationToken cancellationToken = default) =>
        (await ReadAllAsync(cancellationToken)).Matches;

    /// <summary>How many matches the server listed, and those that could be read.</summary>
    internal async Task<(int Listed, List<Match> Matches)> ReadAllAsync(CancellationToken cancellationToken)
    {
        var ids = await _matches.GetAsync<List<Guid>>(null, cancellationToken) ?? [];
        var matches = new List<Match>();
        foreach (var id in ids)
        {
            try
            {
                if (await _matches.GetAsync(id, cancellationToken) is { } match)
                    matches.Add(match);
            }
            catch (Exception exception) when (exception is JsonException or HttpRequestException { StatusCode: not null })
            {
                ClientTrace.Log($"Match {id} illisible sur le serveur : {exception.Message}");
            }
        }
        return (ids.Count, matches.OrderByDescending(match => match.PlayedAt).ToList());
    }

    public Task<Match?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        _matches.GetAsync(id, cancellationToken);

    public async Task SaveAsync(Match match, CancellationToken cancellationToken = default)
    {
        var stored = JsonSerializer.Deserialize<Match>(JsonSerializer.SerializeToUtf8Bytes(match, PlaybookJson.Options), PlaybookJson.Options)!;
        stored.IsServerSynced = true;
        stored.Rounds.ForEach(round => round.ReplayTicks = []);
        await _matches.PutAsync(match.Id, stored, cancellationToken);
        if (match.Rounds.Any(round => round.ReplayTicks.Count > 0))
            await _replays.PutAsync(match.Id, ReplayEnvelope.Of(match), cancellationToken);
        match.IsServerSynced = true;
    }

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        _matches.DeleteAsync(id, cancellationToken);
}

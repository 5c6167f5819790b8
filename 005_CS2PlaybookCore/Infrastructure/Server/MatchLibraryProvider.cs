using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// The match library at one read: the linked team's matches (with how their read went) and the
/// laptop's personal ones, each match once.
/// </summary>
public sealed class MatchLibraryProvider : IMatchLibrary
{
    private readonly IMatchRepository _matches;
    private readonly IMatchRepository? _personal;

    public MatchLibraryProvider(IMatchRepository matches, IMatchRepository? personal)
    {
        _matches = matches ?? throw new ArgumentNullException(nameof(matches));
        _personal = personal;
    }

    public static IMatchLibrary Over(IMatchRepository matches, IMatchRepository? personal) =>
        new MatchLibraryProvider(matches, personal);

    public async Task<MatchLibrarySnapshot> ReadAsync(CancellationToken cancellationToken = default)
    {
        // Without a team share (no team linked, or a plain repository) the repository's own list is
        // read as personal matches.
        var team = _matches is RoutedMatchRepository routed ? await routed.ReadTeamAsync(cancellationToken) : null;
        var own = new List<Match>();
        if (team is null)
            own.AddRange(await _matches.GetAllAsync(cancellationToken));
        if (_personal is not null && !ReferenceEquals(_personal, _matches))
            own.AddRange(await _personal.GetAllAsync(cancellationToken));
        team ??= new TeamPartitionRead(0, [], TeamPartitionOutcome.Complete);
        return new MatchLibrarySnapshot(team.Matches.Concat(own).DistinctBy(match => match.Id).ToList(), team);
    }
}

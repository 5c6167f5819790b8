namespace CS2Playbook.Core.Matches;

/// <summary>
/// The whole match library at one read: the team's matches and the personal ones together,
/// with how the team part of the read went.
/// </summary>
public sealed class MatchLibrarySnapshot
{
    public MatchLibrarySnapshot(IReadOnlyList<Match> matches, TeamPartitionRead team)
    {
        Matches = matches ?? throw new ArgumentNullException(nameof(matches));
        Team = team ?? throw new ArgumentNullException(nameof(team));
    }

    /// <summary>Every match of the read, team and personal.</summary>
    public IReadOnlyList<Match> Matches { get; }

    /// <summary>How the team's share of the library was read.</summary>
    public TeamPartitionRead Team { get; }

    /// <summary>The match with this id, or null when the read does not hold it.</summary>
    public MatchLibraryEntry? Find(Guid matchId) =>
        Matches.FirstOrDefault(match => match.Id == matchId) is { } match ? new MatchLibraryEntry(match) : null;
}

/// <summary>One match found in a <see cref="MatchLibrarySnapshot"/>.</summary>
public sealed record MatchLibraryEntry(Match Match);

/// <summary>
/// The team's share of a library read: how many matches the team server listed, those that were
/// read, and how the read went.
/// </summary>
public sealed record TeamPartitionRead(int Listed, IReadOnlyList<Match> Matches, TeamPartitionOutcome Outcome);

public enum TeamPartitionOutcome
{
    /// <summary>Every listed match was read, or there is no team to read.</summary>
    Complete,

    /// <summary>Some listed matches could not be read.</summary>
    Partial,

    /// <summary>The team has no match yet.</summary>
    TeamEmpty,

    TeamUnreachable,
    SessionExpired,
    Forbidden,
}

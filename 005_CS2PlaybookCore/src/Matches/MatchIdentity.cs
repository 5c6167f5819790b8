namespace CS2Playbook.Core.Matches;

/// <summary>
/// What makes two stored matches the same game, whoever saved them and from whichever side: the
/// map (without case), the moment it was played and the final score read as a pair.
/// </summary>
public readonly record struct MatchIdentityKey(string MapId, DateTimeOffset PlayedAt, int HighScore, int LowScore);

/// <summary>Recognises copies of one game (a re-import, a teammate's upload, a Steam restore).</summary>
public static class MatchIdentity
{
    /// <summary>Compares <see cref="MatchIdentityKey"/>s; the keys are already normalised.</summary>
    public static IEqualityComparer<MatchIdentityKey> Comparer { get; } = EqualityComparer<MatchIdentityKey>.Default;

    /// <summary>The game's key; the same for a copy seen from the other team.</summary>
    public static MatchIdentityKey KeyOf(Match match)
    {
        ArgumentNullException.ThrowIfNull(match);
        return new MatchIdentityKey(
            match.MapId.Trim().ToLowerInvariant(),
            match.PlayedAt.ToUniversalTime(),
            Math.Max(match.ScoreTeam, match.ScoreOpponent),
            Math.Min(match.ScoreTeam, match.ScoreOpponent));
    }

    /// <summary>True for two records of one game: the same id, or the same key.</summary>
    public static bool IsSameGame(Match first, Match second) =>
        first.Id == second.Id || Comparer.Equals(KeyOf(first), KeyOf(second));
}

using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Matches;

/// <summary>The tracked team's score over one half of a match.</summary>
public sealed record HalfScore(int Team, int Opponent);

/// <summary>A match's result as the tracked team sees it: win or draw, the halves, the sides.</summary>
public static class MatchSummary
{
    /// <summary>Rounds in a half: the first half is rounds 1–12, everything after is the second.</summary>
    public const int HalfLength = 12;

    public static bool IsWin(Match match) => match.ScoreTeam > match.ScoreOpponent;

    public static bool IsDraw(Match match) => match.ScoreTeam == match.ScoreOpponent;

    /// <summary>Rounds won by each team over rounds 1 to <see cref="HalfLength"/>.</summary>
    public static HalfScore FirstHalf(Match match) => ScoreOf(match.Rounds.Where(round => round.Number <= HalfLength));

    /// <summary>Rounds won by each team after round <see cref="HalfLength"/>, overtime included.</summary>
    public static HalfScore SecondHalf(Match match) => ScoreOf(match.Rounds.Where(round => round.Number > HalfLength));

    /// <summary>The side the tracked team played in a round.</summary>
    public static Side TrackedSideOf(Round round) => round.TrackedSide;

    public static Side Opposite(Side side) => side == Side.Terrorist ? Side.CounterTerrorist : Side.Terrorist;

    private static HalfScore ScoreOf(IEnumerable<Round> rounds)
    {
        int team = 0, opponent = 0;
        foreach (var round in rounds)
        {
            if (round.WonByTrackedTeam) team++;
            else opponent++;
        }
        return new HalfScore(team, opponent);
    }
}

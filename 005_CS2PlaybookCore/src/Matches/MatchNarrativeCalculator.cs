namespace CS2Playbook.Core.Matches;

/// <summary>What a <see cref="NarrativeNote"/> observes.</summary>
public enum NarrativeKind
{
    /// <summary>Rounds won in a row: <see cref="NarrativeNote.FirstRound"/> to <see cref="NarrativeNote.LastRound"/>.</summary>
    WinningStreak,

    LosingStreak,

    /// <summary>A first half won, a second half lost: <see cref="NarrativeNote.Count"/> of <see cref="NarrativeNote.Total"/> second-half rounds won.</summary>
    SecondHalfDrop,

    /// <summary>A tracked player's opening duels: <see cref="NarrativeNote.Count"/> won of <see cref="NarrativeNote.Total"/>.</summary>
    OpeningDuels,
}

/// <summary>One factual observation about the tracked team's match; the fields a kind does not use stay 0 or empty.</summary>
public sealed record NarrativeNote(
    NarrativeKind Kind,
    bool IsPositive,
    int Count,
    int Total = 0,
    int FirstRound = 0,
    int LastRound = 0,
    string Player = "");

/// <summary>Finds the notes worth telling about a match.</summary>
public static class MatchNarrativeCalculator
{
    /// <summary>The shortest run of rounds told as a streak.</summary>
    public const int MinimumStreak = 4;

    /// <summary>The fewest opening duels that make a player's openings worth telling.</summary>
    public const int MinimumOpeningDuels = 5;

    /// <summary>
    /// The longest winning and losing runs of at least <see cref="MinimumStreak"/> rounds, in round
    /// order; a second half lost after a first half won; and the opening duels of the tracked player
    /// who fought the most, when they fought at least <see cref="MinimumOpeningDuels"/>.
    /// </summary>
    public static IReadOnlyList<NarrativeNote> Compute(Match match)
    {
        ArgumentNullException.ThrowIfNull(match);
        var notes = new List<NarrativeNote>();
        var rounds = match.Rounds.OrderBy(round => round.Number).ToList();

        var streaks = new[] { true, false }
            .Select(won => LongestRun(rounds, won))
            .Where(run => run.Count >= MinimumStreak)
            .OrderBy(run => run.First);
        foreach (var run in streaks)
        {
            notes.Add(new NarrativeNote(
                run.Won ? NarrativeKind.WinningStreak : NarrativeKind.LosingStreak,
                run.Won, run.Count, FirstRound: run.First, LastRound: run.Last));
        }

        var first = MatchSummary.FirstHalf(match);
        var second = MatchSummary.SecondHalf(match);
        if (first.Team > first.Opponent && second.Team < second.Opponent)
            notes.Add(new NarrativeNote(NarrativeKind.SecondHalfDrop, false, second.Team, second.Team + second.Opponent));

        var opener = match.PlayerStats
            .Where(player => player.IsTrackedTeam)
            .MaxBy(player => player.FirstKills + player.FirstDeaths);
        if (opener is not null && opener.FirstKills + opener.FirstDeaths >= MinimumOpeningDuels)
        {
            notes.Add(new NarrativeNote(
                NarrativeKind.OpeningDuels, opener.FirstKills > opener.FirstDeaths,
                opener.FirstKills, opener.FirstKills + opener.FirstDeaths, Player: opener.Nickname));
        }
        return notes;
    }

    /// <summary>The first longest run of rounds won (or lost) in a row.</summary>
    private static (bool Won, int Count, int First, int Last) LongestRun(IReadOnlyList<Round> rounds, bool won)
    {
        (bool, int Count, int, int) best = (won, 0, 0, 0);
        var start = 0;
        for (var index = 0; index <= rounds.Count; index++)
        {
            if (index < rounds.Count && rounds[index].WonByTrackedTeam == won)
                continue;
            if (index - start > best.Count)
                best = (won, index - start, rounds[start].Number, rounds[index - 1].Number);
            start = index + 1;
        }
        return best;
    }
}

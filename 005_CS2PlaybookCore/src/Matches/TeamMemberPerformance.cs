namespace CS2Playbook.Core.Matches;

/// <summary>A team member's figures over the team's matches they played.</summary>
public sealed record TeamMemberPerformance(int MatchesPlayed, double Adr, double Kast, double KillDeath)
{
    public bool HasPlayed => MatchesPlayed > 0;

    /// <summary>The member's mean ADR and KAST, and K/D over the matches of <paramref name="matches"/> they played.</summary>
    public static TeamMemberPerformance Of(IEnumerable<Match> matches, string steamId)
    {
        ArgumentNullException.ThrowIfNull(matches);
        var lines = matches.Select(match => PlayerLines.LineOf(match, steamId)).OfType<PlayerMatchStats>().ToList();
        return new TeamMemberPerformance(
            lines.Count,
            PlayerLines.Mean(lines, line => line.AverageDamagePerRound),
            PlayerLines.Mean(lines, line => line.KASTPercentage),
            PlayerLines.KillDeathRatio(lines));
    }
}

namespace CS2Playbook.Core.Matches;

/// <summary>The tracked team's results on one map.</summary>
public sealed record TeamMapRecord(string MapId, int Wins, int Losses, int Draws)
{
    public int MatchesPlayed => Wins + Losses + Draws;

    /// <summary>Wins over matches played, 0–1; 0 without a match.</summary>
    public double WinShare => MatchesPlayed == 0 ? 0 : (double)Wins / MatchesPlayed;
}

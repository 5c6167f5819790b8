namespace CS2Playbook.Core.Matches;

/// <summary>Per-match statistics over the rounds of a <see cref="Match"/>.</summary>
public static class MatchStatsCalculator
{
    /// <summary>A death is traded when a teammate kills its killer within this long.</summary>
    public static readonly TimeSpan TradeWindow = TimeSpan.FromSeconds(5);
}

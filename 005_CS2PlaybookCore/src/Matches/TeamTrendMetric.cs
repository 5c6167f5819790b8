namespace CS2Playbook.Core.Matches;

/// <summary>The per-player measure a team trend follows across matches.</summary>
public enum TeamTrendMetric
{
    KillDeath,
    Kast,
    Adr,
}

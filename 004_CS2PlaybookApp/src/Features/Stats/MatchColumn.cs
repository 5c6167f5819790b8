namespace CS2Playbook.App.Features.Stats;

/// <summary>A column of the player profile's match table, which the table can be sorted by.</summary>
public enum MatchColumn
{
    Date,
    Score,
    Rank,
    RankChange,
    Rating,
    Kills,
    Deaths,
    KillDeath,
    Adr,
    Aim,
    Utility,
}

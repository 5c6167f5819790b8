namespace CS2Playbook.Core.Teams;

/// <summary>A strat of the team's library as the team views see it: which, on what map, last changed when.</summary>
public sealed record StratRevision(Guid Id, string Name, string MapId, DateTimeOffset UpdatedUtc);

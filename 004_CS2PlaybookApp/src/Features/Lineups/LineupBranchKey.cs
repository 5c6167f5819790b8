using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Lineups;

/// <summary>
/// Identifies one branch of the lineup library: a (map, grenade) pair — "Mirage — smokes".
/// </summary>
public sealed record LineupBranchKey(string MapId, GrenadeType Grenade);

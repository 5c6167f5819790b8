using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Library;

/// <summary>
/// Identifies one branch of the Strats library: a (map, side) pair — "Mirage — T".
/// </summary>
public sealed record LibraryBranchKey(string MapId, Side Side);

using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Lineups;

/// <summary>
/// One grenade counter inside a <see cref="LineupMapCardViewModel"/>: grenade kind and
/// count, plus the (map, grenade) <see cref="Branch"/> whose lineup list it leads to.
/// </summary>
public sealed record LineupCounterViewModel(GrenadeType Grenade, int Count, LineupBranchKey Branch);

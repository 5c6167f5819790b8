using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Library;

/// <summary>
/// Tree-node icon for a grenade kind, tinted by <see cref="Side"/>.
/// </summary>
/// <param name="Grenade">The grenade kind of the node.</param>
/// <param name="Side">The branch tint.</param>
public sealed record GrenadeNodeIcon(GrenadeType Grenade, Side Side);

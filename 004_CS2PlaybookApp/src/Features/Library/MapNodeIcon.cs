using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Library;

/// <summary>
/// Tree-node icon for a map.
/// </summary>
/// <param name="Map">The map the icon belongs to.</param>
public sealed record MapNodeIcon(MapDefinition Map);

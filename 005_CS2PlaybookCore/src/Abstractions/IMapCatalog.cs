/*
 * Declares listing map definitions asynchronously and resolving one map's radar path
 * synchronously.
 */
using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Abstractions;

public interface IMapCatalog
{
    Task<IReadOnlyList<MapDefinition>> GetMapsAsync(CancellationToken cancellationToken = default);
    string ResolveRadarPath(MapDefinition map);
}

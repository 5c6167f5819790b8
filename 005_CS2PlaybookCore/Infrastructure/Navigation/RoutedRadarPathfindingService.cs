using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Navigation;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.Infrastructure.Navigation;

/// <summary>
/// Answers from the geometric pathfinder once a map's mesh is prepared, and from the radar grid
/// until then. The first question about a map starts its preparation in the background, once a
/// session; a failure is logged and the radar grid keeps answering.
/// </summary>
public sealed class RoutedRadarPathfindingService : IRadarPathfindingService
{
    private readonly RadarPathfindingService _radar;
    private readonly GeometricPathfindingService _geometric;
    private readonly HashSet<string> _started = new(StringComparer.OrdinalIgnoreCase);

    public RoutedRadarPathfindingService(RadarPathfindingService radar, GeometricPathfindingService geometric)
    {
        _radar = radar ?? throw new ArgumentNullException(nameof(radar));
        _geometric = geometric ?? throw new ArgumentNullException(nameof(geometric));
    }

    public PathResult FindPath(string mapId, NormalizedPoint from, NormalizedPoint to) => For(mapId).FindPath(mapId, from, to);

    public PlayablePosition SnapToPlayable(string mapId, NormalizedPoint point) => For(mapId).SnapToPlayable(mapId, point);

    public ReachableArea ReachableWithin(string mapId, NormalizedPoint from, TimeSpan budget) => For(mapId).ReachableWithin(mapId, from, budget);

    private IRadarPathfindingService For(string mapId)
    {
        if (_geometric.IsPrepared(mapId))
            return _geometric;
        bool first;
        lock (_started)
            first = _started.Add(mapId);
        if (first)
            _ = PrepareAsync(mapId);
        return _radar;
    }

    private async Task PrepareAsync(string mapId)
    {
        try
        {
            await _geometric.PrepareAsync(mapId).ConfigureAwait(false);
        }
        catch (Exception exception)
        {
            ClientTrace.Log("Maillage de " + mapId + " indisponible pour les trajets : " + exception.Message);
        }
    }
}

using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Radars are looked up by map id string, and callers must handle a null radar.
/// </summary>
public interface IMapRadarCatalog
{
    /// <summary>Folder of native-res radar images; null when not installed (use embedded).</summary>
    string? LayersFolder { get; }

    /// <summary>Radar for a map, preferring the native asset over the embedded one.</summary>
    Task<MapRadar?> GetRadarAsync(string mapId, CancellationToken cancellationToken = default);
}

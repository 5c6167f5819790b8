using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The radar layers shipped with the app: the manifest <c>Maps/radars.json</c> beside the program
/// and its images in <see cref="LayersFolder"/>. A missing base image is drawn as the blank
/// placeholder; a missing optional layer is left out.
/// </summary>
public sealed class JsonMapRadarCatalog : IMapRadarCatalog
{
    private IReadOnlyList<MapRadar>? _radars;

    public string? LayersFolder => Directory.Exists(JsonMapCatalog.RadarsFolder) ? JsonMapCatalog.RadarsFolder : null;

    public async Task<MapRadar?> GetRadarAsync(string mapId, CancellationToken cancellationToken = default)
    {
        _radars ??= await JsonFiles.ReadAsync<List<MapRadar>>(
            Path.Combine(PlaybookPaths.MapDataFolder, "radars.json"), cancellationToken) ?? [];
        var radar = _radars.FirstOrDefault(entry => string.Equals(entry.MapId, mapId, StringComparison.OrdinalIgnoreCase));
        return radar is null ? null : new MapRadar
        {
            MapId = radar.MapId,
            BaseImage = JsonMapCatalog.ImageOrPlaceholder(radar.BaseImage),
            TerrainImage = Present(radar.TerrainImage),
            ElevationImage = Present(radar.ElevationImage),
            LowerBaseImage = Present(radar.LowerBaseImage),
            Bombsites = radar.Bombsites,
            Callouts = radar.Callouts,
            Spawns = radar.Spawns,
        };
    }

    private static string Present(string? image) =>
        image is not null && File.Exists(Path.Combine(JsonMapCatalog.RadarsFolder, image)) ? image : null!;
}

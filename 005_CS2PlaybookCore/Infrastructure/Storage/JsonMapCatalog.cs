using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The maps shipped with the app: <c>Maps/maps.json</c> beside the program, with the radar images in
/// <c>Maps/radars</c>. A radar image that is not there resolves to the blank placeholder.
/// </summary>
public sealed class JsonMapCatalog : IMapCatalog
{
    internal const string PlaceholderImage = "placeholder.png";

    private IReadOnlyList<MapDefinition>? _maps;

    internal static string RadarsFolder => Path.Combine(PlaybookPaths.MapDataFolder, "radars");

    public async Task<IReadOnlyList<MapDefinition>> GetMapsAsync(CancellationToken cancellationToken = default) =>
        _maps ??= await JsonFiles.ReadAsync<List<MapDefinition>>(
            Path.Combine(PlaybookPaths.MapDataFolder, "maps.json"), cancellationToken) ?? [];

    public string ResolveRadarPath(MapDefinition map) =>
        Path.Combine(RadarsFolder, ImageOrPlaceholder(map.RadarImage));

    /// <summary>The image's name when its file is in the radar folder, else the placeholder's.</summary>
    internal static string ImageOrPlaceholder(string? image) =>
        !string.IsNullOrWhiteSpace(image) && File.Exists(Path.Combine(RadarsFolder, image)) ? image : PlaceholderImage;
}

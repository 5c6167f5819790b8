namespace CS2Playbook.Core.Maps;

/// <summary>
///     The radar projection of one map: its base layer, optional terrain/elevation/lower-base
///     variants, the callout labels and bombsite badges on it, and its spawn anchors.
/// </summary>
public sealed class MapRadar
{
    public required string MapId { get; init; }

    /// <summary>Bundle-relative path of the default radar base layer.</summary>
    public required string BaseImage { get; init; }

    /// <summary>
    /// Optional variants stay null when absent, unlike the required BaseImage.
    /// </summary>
    public string TerrainImage { get; init; }
    public string ElevationImage { get; init; }
    public string LowerBaseImage { get; init; }

    /// <summary>Per-icon bomb-site flags — single capital letters, not free text, kept out of <see cref="Callouts" />.</summary>
    public IReadOnlyList<BombsiteBadge> Bombsites { get; init; } = Array.Empty<BombsiteBadge>();

    /// <summary>
    /// Order matters: CalloutZones.Build joins only adjacent entries into one stacked label.
    /// </summary>
    public IReadOnlyList<RadarCallout> Callouts { get; init; } = Array.Empty<RadarCallout>();

    /// <summary>Both sides' spawn anchors — <c>null</c> when none are known.</summary>
    public MapSpawns Spawns { get; init; }
}

namespace CS2Playbook.Core.Maps;

/// <summary>The fixed map pool known to the application.</summary>
public static class MapCatalog
{
    /// <summary>
    /// Fixed order; entries carry the de_ prefix.
    /// </summary>
    public static IReadOnlyList<string> ActiveMapIds { get; } =
    [
        "de_dust2",
        "de_mirage",
        "de_inferno",
        "de_nuke",
        "de_ancient",
        "de_anubis",
        "de_cache",
        "de_train",
        "de_overpass",
        "de_vertigo"
    ];
}

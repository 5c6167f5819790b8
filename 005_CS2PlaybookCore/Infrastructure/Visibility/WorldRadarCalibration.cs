using System.Numerics;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.Infrastructure.Visibility;

/// <summary>
/// Where a map's radar sits in the world: the world position of the radar's top-left corner and the
/// world units a radar pixel covers (the game's overview values for a 1024-pixel radar).
/// </summary>
public readonly record struct RadarCalibration(double PosX, double PosY, double Scale)
{
    /// <summary>World units across the whole radar.</summary>
    public double SpanUnits => Scale * WorldRadarCalibration.RadarPixels;
}

/// <summary>
/// Converts between world coordinates and normalized radar points for the calibrated maps. World +Y
/// points up the radar, so it runs against the radar's Y.
/// </summary>
public static class WorldRadarCalibration
{
    public const double RadarPixels = 1024d;

    /// <summary>One world unit is an inch.</summary>
    public const double MetersPerUnit = 0.0254d;

    /// <summary>The calibrated maps by id, without regard to case.</summary>
    public static IReadOnlyDictionary<string, RadarCalibration> Calibrations { get; } =
        new Dictionary<string, RadarCalibration>(StringComparer.OrdinalIgnoreCase)
        {
            ["de_ancient"] = new(-2953, 2164, 5.0),
            ["de_anubis"] = new(-2796, 3328, 5.22),
            ["de_cache"] = new(-2000, 3250, 5.5),
            ["de_dust2"] = new(-2476, 3239, 4.4),
            ["de_inferno"] = new(-2087, 3870, 4.9),
            ["de_mirage"] = new(-3230, 1713, 5.0),
            ["de_nuke"] = new(-3453, 2887, 7.0),
            ["de_overpass"] = new(-4831, 1781, 5.2),
            ["de_train"] = new(-2308, 2078, 4.082077),
            ["de_vertigo"] = new(-3168, 1762, 4.0),
        };

    /// <summary>The world X/Y of a radar point; null for a map without calibration.</summary>
    public static Vector2? ToWorld(NormalizedPoint point, string mapId)
    {
        if (!Calibrations.TryGetValue(mapId, out var calibration))
            return null;
        return new Vector2(
            (float)(calibration.PosX + point.X * calibration.SpanUnits),
            (float)(calibration.PosY - point.Y * calibration.SpanUnits));
    }

    /// <summary>The radar point of a world X/Y; null for a map without calibration or a point off the radar.</summary>
    public static NormalizedPoint? ToNormalized(double x, double y, string mapId)
    {
        if (!Calibrations.TryGetValue(mapId, out var calibration))
            return null;
        var point = new NormalizedPoint((x - calibration.PosX) / calibration.SpanUnits, (calibration.PosY - y) / calibration.SpanUnits);
        return point.X is < 0 or > 1 || point.Y is < 0 or > 1 ? null : point;
    }
}

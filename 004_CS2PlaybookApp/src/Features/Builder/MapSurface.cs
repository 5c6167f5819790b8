using System.Windows;
using CS2Playbook.App.Maps;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Builder;

/// <summary>
/// Converts between normalized map positions (0–1 on each axis) and the square drawing surface of
/// <see cref="MapRadarViewModel.SurfaceSize"/> pixels that the map views draw on.
/// </summary>
public static class MapSurface
{
    /// <summary>Surface pixels of a map position: 0.25 becomes 256.</summary>
    public static (double X, double Y) ToSurface(NormalizedPoint position) =>
        (position.X * MapRadarViewModel.SurfaceSize, position.Y * MapRadarViewModel.SurfaceSize);

    /// <summary>The map position under a surface point, clamped to the map.</summary>
    public static NormalizedPoint FromSurface(Point point) =>
        new NormalizedPoint(point.X / MapRadarViewModel.SurfaceSize, point.Y / MapRadarViewModel.SurfaceSize).Clamp();
}

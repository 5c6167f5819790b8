using System.Collections.Generic;
using System.Windows.Media;

namespace CS2Playbook.App.Themes;

/// <summary>
/// One filled region of a glyph: its outline in SVG units and the opacity the source artwork drew
/// it at (<c>1.0</c> when the source gives none).
/// </summary>
public sealed record GrenadeGlyphLayer(
    Geometry Geometry,
    double Opacity);

/// <summary>
/// Width and Height come from the SVG viewBox and share units with the layer geometries, so scaling
/// by them fits the whole glyph.
/// </summary>
public sealed class GrenadeGlyph(
    double width,
    double height,
    IReadOnlyList<GrenadeGlyphLayer> layers)
{
    public double Width { get; } = width;

    public double Height { get; } = height;

    public IReadOnlyList<GrenadeGlyphLayer> Layers { get; } = layers;
}

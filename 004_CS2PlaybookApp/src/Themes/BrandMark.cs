using System.Windows;
using System.Windows.Media;

namespace CS2Playbook.App.Themes;

/// <summary>
/// Geometry of the brand mark's corner brackets, parsed once and frozen.
/// </summary>
public static class BrandMark
{
    /// <summary>
    /// Four L-shaped corners of a 44-unit box, each 10 units long, inset 2 units from the edges.
    /// </summary>
    private const string BracketsPath = "M2 12V2h10M42 12V2H32M2 32v10h10M42 32v10H32";

    /// <summary>
    /// Parsed once at type initialisation and frozen, so the same instance can be shared across
    /// threads and elements.
    /// </summary>
    private static readonly Geometry BracketsGeometry = Freeze(BracketsPath);

    public static Geometry Brackets => BracketsGeometry;

    private static Geometry Freeze(string path)
    {
        var geometry = Geometry.Parse(path);
        geometry.Freeze();
        return geometry;
    }
}

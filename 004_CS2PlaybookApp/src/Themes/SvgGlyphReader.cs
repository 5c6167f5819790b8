/*
 * Turns an SVG file into a glyph of frozen geometries, returning null instead of throwing when the
 * file is absent, unreadable or malformed, has no positive viewBox size, or yields no usable path.
 * Read drives the steps: it loads the document, takes the size from ReadViewBox, then builds
 * layers with ReadLayers, which asks ReadOpacity for each path's alpha.
 */
using System.Globalization;
using System.IO;
using System.Windows.Media;
using System.Xml;
using System.Xml.Linq;

namespace CS2Playbook.App.Themes;

/// <summary>
/// Reads the grenade icons.
/// </summary>
/// <remarks>
/// The icons are parsed with <see cref="XDocument"/>: the size comes from the root <c>viewBox</c>,
/// each <c>path</c> becomes one layer. An <c>evenodd</c> <c>fill-rule</c> is passed to
/// <see cref="Geometry.Parse"/> as a leading <c>F0</c>, anything else as <c>F1</c>.
/// </remarks>
internal static class SvgGlyphReader
{
    internal static GrenadeGlyph? Read(string path)
    {
        if (!File.Exists(path))
        {
            return null;
        }

        try
        {
            var root = XDocument.Load(path).Root;
            if (root is null)
            {
                return null;
            }

            var (width, height) = ReadViewBox(root);
            // A missing or malformed viewBox comes back as (0, 0), so this check rejects those
            // files too.
            if (width <= 0 || height <= 0)
            {
                return null;
            }

            var layers = ReadLayers(root);
            // A file whose paths all lack data or fail to parse has no layers and so gives no
            // glyph.
            return layers.Count == 0 ? null : new GrenadeGlyph(width, height, layers);
        }
        catch (Exception ex) when (ex is IOException or XmlException or FormatException)
        {
            // Only I/O, XML and number-format failures become null; any other exception still
            // propagates.
            return null;
        }
    }

    private static (double Width, double Height) ReadViewBox(XElement root)
    {
        var parts = ((string?)root.Attribute("viewBox") ?? string.Empty)
            .Split([' ', ','], StringSplitOptions.RemoveEmptyEntries);

        // Only the third and fourth numbers are used, so "0 0 24 32" gives (24, 32), while "0 0
        // 24" gives (0, 0).
        return parts.Length == 4
            && double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out var width)
            && double.TryParse(parts[3], NumberStyles.Float, CultureInfo.InvariantCulture, out var height)
            ? (width, height)
            : (0, 0);
    }

    private static IReadOnlyList<GrenadeGlyphLayer> ReadLayers(XElement root)
    {
        var layers = new List<GrenadeGlyphLayer>();

        // Matching on the local name picks up namespaced paths and paths nested inside groups, in
        // document order.
        foreach (var element in root.Descendants().Where(element => element.Name.LocalName == "path"))
        {
            var data = (string?)element.Attribute("d");
            if (string.IsNullOrWhiteSpace(data))
            {
                continue;
            }

            var evenOdd = string.Equals(
                (string?)element.Attribute("fill-rule"),
                "evenodd",
                StringComparison.Ordinal);

            Geometry geometry;
            try
            {
                geometry = Geometry.Parse((evenOdd ? "F0 " : "F1 ") + data);
            }
            catch (FormatException)
            {
                // A path that fails to parse is skipped, so the rest of the glyph still loads.
                continue;
            }

            // Frozen geometry can't be modified, so one cached instance can be shared by every
            // caller and thread.
            geometry.Freeze();
            layers.Add(new GrenadeGlyphLayer(geometry, ReadOpacity(element)));
        }

        return layers;
    }

    private static double ReadOpacity(XElement element)
    {
        var raw = (string?)element.Attribute("fill-opacity");
        // Out-of-range values are clamped, so 1.5 gives 1; an absent or unparsable attribute gives
        // full opacity.
        return double.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out var value)
            ? Math.Clamp(value, 0, 1)
            : 1.0;
    }
}

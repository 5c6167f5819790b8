using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Themes;

/// <summary>
/// Path data for the grenade utility glyphs, in real SVG units. Each glyph is read from its source
/// <c>.svg</c> under the bundled assets and cached, including a missing glyph as <c>null</c>.
/// </summary>
public static class GrenadeGeometry
{
    /// <summary>
    /// Colour per grenade, used to tint the outlines.
    /// </summary>
    private static readonly IReadOnlyDictionary<GrenadeType, string> Colors
        = new Dictionary<GrenadeType, string>
        {
            [GrenadeType.Smoke] = "#FFB6BAC2",
            [GrenadeType.Flash] = "#FFF2D14E",
            [GrenadeType.Molotov] = "#FFE0722C",
            [GrenadeType.HeGrenade] = "#FFE05B5B",
            [GrenadeType.Decoy] = "#FF4EA1FF"
        };

    /// <summary>
    /// Keyed by file name without extension, so both overloads of GlyphFor share one entry per
    /// file; a null value is stored too, so a missing or unreadable file is read only once.
    /// </summary>
    private static readonly Dictionary<string, GrenadeGlyph> Glyphs = [];
    private static readonly object Gate = new();

    /// <summary>
    /// The utility icon for <paramref name="grenade"/> on <paramref name="side"/> — incendiaries
    /// have a different icon per side, every other grenade a single one.
    /// </summary>
    public static GrenadeGlyph? GlyphFor(GrenadeType grenade, Side side)
    {
        // Incendiary picks its file by side; every other grenade ignores side.
        return Load(FileNameFor(grenade, side));
    }

    /// <summary>
    /// The glyph stored under <paramref name="fileName"/> (no extension) — for pieces that aren't
    /// tied to a <see cref="GrenadeType"/>.
    /// </summary>
    public static GrenadeGlyph? GlyphFor(string fileName)
    {
        return Load(fileName);
    }

    /// <summary>
    /// The primary shape of <paramref name="grenade"/>'s icon: its first fully opaque layer, or
    /// its first layer when none is fully opaque.
    /// </summary>
    public static Geometry For(GrenadeType grenade)
    {
        // Side.CounterTerrorist is passed only to choose a file; for the fire grenade that gives the "incgrenade"
        // glyph, for other grenades side changes nothing.
        var glyph = GlyphFor(grenade, Side.CounterTerrorist);
        if (glyph is null)
        {
            return Geometry.Empty;
        }

        // Picks the first layer with no fill-opacity below 1, so translucent shading layers are
        // skipped when a solid outline exists.
        var primary = glyph.Layers.FirstOrDefault(layer => layer.Opacity >= 1.0);
        // Layers[0] is reachable because the reader never builds a glyph with no layers; an empty
        // layer list comes back as a null glyph instead.
        return primary?.Geometry ?? glyph.Layers[0].Geometry;
    }

    /// <summary>
    /// The tint for <paramref name="grenade"/>, or a light default for an unlisted grenade.
    /// </summary>
    public static string ColorOf(GrenadeType grenade)
    {
        return Colors.GetValueOrDefault(grenade, "#FFF2F2F2");
    }

    /// <summary>
    /// The colour for a glyph stored under <paramref name="fileName"/> — the C4 glyphs are amber,
    /// everything else the light default.
    /// </summary>
    public static string ColorOf(string fileName)
    {
        // Matching is exact and case-sensitive, so "C4" gets the light default.
        return fileName is "c4" or "planted_c4" ? "#FFE0A34E" : "#FFF2F2F2";
    }

    private static string FileNameFor(GrenadeType grenade, Side side)
    {
        return grenade switch
        {
            GrenadeType.Smoke => "smokegrenade",
            GrenadeType.Flash => "flashbang",
            GrenadeType.Molotov => side == Side.Terrorist ? "molotov" : "incgrenade",
            GrenadeType.HeGrenade => "hegrenade",
            _ => "decoy"
        };
    }

    private static GrenadeGlyph? Load(string fileName)
    {
        // The check, read and store all happen under one lock, so two threads asking for the same
        // file read it once.
        lock (Gate)
        {
            if (Glyphs.TryGetValue(fileName, out var cached))
            {
                return cached;
            }

            // Resolved from the app's base directory, so the icons must be copied next to the
            // executable.
            var path = Path.Combine(AppContext.BaseDirectory, "Assets", "GrenadeIcons", fileName + ".svg");
            var glyph = SvgGlyphReader.Read(path);
            Glyphs[fileName] = glyph;
            return glyph;
        }
    }
}

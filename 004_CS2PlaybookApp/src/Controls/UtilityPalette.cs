using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Controls;

/// <summary>
/// The single owner of the per-type colours: the stroke of a thrown grenade and the faint area an effect settles into, so the overlays draw a payload in the same colour wherever it appears.
/// </summary>
internal static class UtilityPalette
{
    /// <summary>
    /// One stroke per payload, saturated on purpose — a thin line has to read as a
    /// color, not as a midtone.
    /// Frozen so every drawn element can share them across frames instead of allocating one.
    /// </summary>
    private static readonly Dictionary<GrenadeType, SolidColorBrush> Strokes = new()
    {
        [GrenadeType.Smoke] = Frozen(Color.FromRgb(0xB6, 0xBA, 0xC2)),
        [GrenadeType.Flash] = Frozen(Color.FromRgb(0xF2, 0xD1, 0x4E)),
        [GrenadeType.Molotov] = Frozen(Color.FromRgb(0xE0, 0x72, 0x2C)),
        [GrenadeType.HeGrenade] = Frozen(Color.FromRgb(0xE0, 0x5B, 0x5B)),
        [GrenadeType.Decoy] = Frozen(Color.FromRgb(0x4E, 0xA1, 0xFF)),
    };

    /// <summary>
    /// Built from Strokes, so it depends on Strokes being initialised first. Static field
    /// initialisers run in textual order.
    /// </summary>
    private static readonly Dictionary<GrenadeType, Brush> FaintFills =
        Strokes.ToDictionary(pair => pair.Key, pair => VeilFillOf(pair.Value.Color));

    /// <summary>
    /// Types without an entry fall back to the smoke colour, so this never throws as long as Smoke
    /// stays in the table.
    /// </summary>
    internal static SolidColorBrush StrokeFor(GrenadeType type) =>
        Strokes.TryGetValue(type, out var stroke) ? stroke : Strokes[GrenadeType.Smoke];

    internal static Brush FaintFillFor(GrenadeType type) =>
        FaintFills.TryGetValue(type, out var fill) ? fill : FaintFills[GrenadeType.Smoke];

    /// <summary>
    /// Clear through the middle, settling to roughly fifteen percent at the rim.
    /// Derived from the stroke so the two cannot drift apart.
    /// </summary>
    private static Brush VeilFillOf(Color tint)
    {
        var brush = new RadialGradientBrush
        {
            GradientOrigin = new Point(0.5, 0.5),
            Center = new Point(0.5, 0.5),
            RadiusX = 0.5,
            RadiusY = 0.5,
        };
        brush.GradientStops.Add(new GradientStop(Color.FromArgb(0, tint.R, tint.G, tint.B), 0.0));
        brush.GradientStops.Add(new GradientStop(Color.FromArgb(0, tint.R, tint.G, tint.B), 0.55));
        // Alpha 38 out of 255 is about 15% at the rim. Both inner stops are fully transparent, so
        // the inner 55% of the radius stays clear.
        brush.GradientStops.Add(new GradientStop(Color.FromArgb(38, tint.R, tint.G, tint.B), 1.0));
        brush.Freeze();
        return brush;
    }

    /// <summary>Dark token interior so a token covers what it crosses and the strokes read as lines.</summary>
    internal static readonly SolidColorBrush TokenBackground = Frozen(Color.FromRgb(0x14, 0x16, 0x1A));

    private static SolidColorBrush Frozen(Color color)
    {
        var brush = new SolidColorBrush(color);
        brush.Freeze();
        return brush;
    }
}

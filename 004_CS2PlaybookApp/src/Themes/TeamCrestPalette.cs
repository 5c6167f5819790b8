using System.Windows.Media;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.App.Themes;

/// <summary>
/// Six muted fallback colours for team crests, picked by index; an index out of range falls back
/// to the first colour.
/// </summary>
public static class TeamCrestPalette
{
    private static readonly Color[] Colours =
    [
        Color.FromRgb(138, 90, 30),
        Color.FromRgb(46, 94, 138),
        Color.FromRgb(63, 107, 69),
        Color.FromRgb(122, 59, 82),
        Color.FromRgb(74, 68, 122),
        Color.FromRgb(107, 74, 46)
    ];

    /// <summary>
    /// One frozen brush per colour, built once and shared; index order matches Colours.
    /// </summary>
    private static readonly SolidColorBrush[] Brushes = Colours.Select(Freeze).ToArray();

    public static Color ColourAt(int index)
    {
        // The bound matches the length of Colours; negative or too large indices give the first
        // colour.
        return index is >= 0 and < TeamCrest.PaletteSize ? Colours[index] : Colours[0];
    }

    public static SolidColorBrush BrushAt(int index)
    {
        return index is >= 0 and < TeamCrest.PaletteSize ? Brushes[index] : Brushes[0];
    }

    private static SolidColorBrush Freeze(Color colour)
    {
        var brush = new SolidColorBrush(colour);
        brush.Freeze();
        return brush;
    }
}

/*
 * Defines the fixed keyboard shortcuts for builder tools and grenade types, and maps a pressed key
 * back to its tool or grenade. Tool shortcuts carry a localization key for their label, while
 * grenade shortcuts accept either the top-row digit or the numeric-pad key.
 */
using System.Windows.Input;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Builder;

public sealed record ToolShortcut(BuilderTool Tool, Key Key, string LabelKey)
{
    public string Display => Key.ToString();
}

public sealed record GrenadeShortcut(GrenadeType Grenade, Key Key, Key NumPadKey)
{
    /// <summary>
    /// Digit-row keys are named D1 to D5, so dropping the first character leaves the digit, e.g.
    /// Key.D3 becomes "3".
    /// </summary>
    public string Display => Key.ToString()[1..];
}

public static class BuilderShortcuts
{
    public static IReadOnlyList<ToolShortcut> Tools { get; } =
    [
        new(BuilderTool.Select, Key.V, "Settings_Shortcuts_Select"),
        new(BuilderTool.Freehand, Key.B, "Settings_Shortcuts_FreeLine"),
        new(BuilderTool.Line, Key.L, "Settings_Shortcuts_Line"),
        new(BuilderTool.Arrow, Key.F, "Settings_Shortcuts_Arrow"),
        new(BuilderTool.Rectangle, Key.R, "Settings_Shortcuts_Rectangle"),
        new(BuilderTool.Ellipse, Key.O, "Settings_Shortcuts_Ellipse"),
        new(BuilderTool.HoldWedge, Key.H, "Settings_Shortcuts_HoldWedge"),
        new(BuilderTool.Text, Key.T, "Settings_Shortcuts_Text"),
        new(BuilderTool.Lineup, Key.G, "Settings_Shortcuts_Lineup"),
        new(BuilderTool.Bomb, Key.C, "Settings_Shortcuts_Bomb"),
        new(BuilderTool.Erase, Key.E, "Settings_Shortcuts_Eraser")
    ];

    public static IReadOnlyList<GrenadeShortcut> Grenades { get; } =
    [
        new(GrenadeType.Smoke, Key.D1, Key.NumPad1),
        new(GrenadeType.Flash, Key.D2, Key.NumPad2),
        new(GrenadeType.Molotov, Key.D3, Key.NumPad3),
        new(GrenadeType.HeGrenade, Key.D4, Key.NumPad4),
        new(GrenadeType.Decoy, Key.D5, Key.NumPad5)
    ];

    /// <summary>
    /// Scans Tools in list order and returns the first tool bound to the key, or null when no tool
    /// uses it.
    /// </summary>
    public static BuilderTool? ToolFor(Key key)
    {
        foreach (var shortcut in Tools)
        {
            if (shortcut.Key == key)
            {
                return shortcut.Tool;
            }
        }

        return null;
    }

    /// <summary>
    /// Checks both keys of each grenade, so Key.D2 and Key.NumPad2 both give Flash; any other key
    /// gives null.
    /// </summary>
    public static GrenadeType? GrenadeFor(Key key)
    {
        foreach (var shortcut in Grenades)
        {
            if (shortcut.Key == key || shortcut.NumPadKey == key)
            {
                return shortcut.Grenade;
            }
        }

        return null;
    }
}

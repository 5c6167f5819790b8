using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;
using System.Windows;
using System.Windows.Media;

namespace CS2Playbook.App.Themes;

/// <summary>
/// Colour decisions for the player stats page, expressed as <c>#AARRGGBB</c> hex strings. The base
/// colours read from the active theme's own WPF resources (<see cref="FallbackAccent"/> etc. only
/// stand in when a resource is missing), so a theme change repaints the stats UI like every other
/// page. The hit-region ramp mixes the accent toward the background in successively larger steps,
/// so the chart reads as one family.
/// </summary>
public static class StatsPalette
{
    private const string FallbackAccent = "#FFE6A23C";
    private const string FallbackSuccess = "#FF6FBF73";
    private const string FallbackDanger = "#FFE0574F";
    private const string FallbackMutedText = "#FF9AA3B2";
    private const string FallbackText = "#FFE9ECF2";
    private const string FallbackNeutralBar = "#FF8A909C";
    private const string FallbackBackground = "#FF14161A";

    public static string AccentColor =>
        FromTheme("AccentColor", FallbackAccent);

    public static string SuccessColor => FromTheme("SuccessColor", FallbackSuccess);

    public static string DangerColor => FromTheme("DangerColor", FallbackDanger);

    public static string MutedTextColor => FromTheme("MutedTextColor", FallbackMutedText);

    public static string TextColor => FromTheme("TextColor", FallbackText);

    /// <summary>
    /// Neither accent, success, nor danger — used for neutral progress bars.
    /// </summary>
    public static string NeutralBarColor => FromTheme("NeutralBarColor", FallbackNeutralBar);

    /// <summary>
    /// Larger ratios sit closer to the background: chest stays most like the accent, legs fade
    /// most.
    /// </summary>
    public static string HitRegionChestColor => RampTowardBackground(0.45);

    public static string HitRegionStomachColor => RampTowardBackground(0.65);

    public static string HitRegionArmsColor => RampTowardBackground(0.8);

    public static string HitRegionLegsColor => RampTowardBackground(0.9);

    private static string FromTheme(string key, string fallback)
    {
        // Builds #AARRGGBB with uppercase two-digit hex, the same form as the fallbacks.
        return TryReadColor(key) is { } color
            ? $"#{color.A:X2}{color.R:X2}{color.G:X2}{color.B:X2}"
            : fallback;
    }

    private static Color? TryReadColor(string key)
    {
        var resources = Application.Current?.Resources;
        // Only a Color resource counts; a brush or any other type under the key falls back, as
        // does running with no Application.
        return resources?[key] is Color color ? color : null;
    }

    private static Color Parse(string hex)
    {
        return (Color)ColorConverter.ConvertFromString(hex);
    }

    /// <summary>
    /// ratio 0 gives the accent, 1 the background. With the fallbacks at 0.45, red mixes 0xE6 (230)
    /// toward 0x14 (20): 230 + (20 - 230) × 0.45 = 135.5, which rounds to 136 (0x88).
    /// </summary>
    private static string RampTowardBackground(double ratio)
    {
        var accent = TryReadColor("AccentColor") ?? Parse(FallbackAccent);
        var background = TryReadColor("BackgroundColor") ?? Parse(FallbackBackground);

        byte Mix(byte from, byte to, double amount)
        {
            // The result stays in 0–255 when ratio is within 0–1, so the byte cast cannot wrap for
            // the ratios used here.
            return (byte)Math.Round(from + ((to - from) * amount));
        }

        // Alpha is always FF; accent and background transparency are dropped.
        return $"#FF{Mix(accent.R, background.R, ratio):X2}{Mix(accent.G, background.G, ratio):X2}{Mix(accent.B, background.B, ratio):X2}";
    }

    /// <summary>
    /// Success, accent and muted for the three upper grades; anything else reads as danger.
    /// </summary>
    public static string GradeColorFor(PlayerSkillGrade grade)
    {
        return grade switch
        {
            PlayerSkillGrade.Trusted => SuccessColor,
            PlayerSkillGrade.Average => AccentColor,
            PlayerSkillGrade.Concerning => MutedTextColor,
            PlayerSkillGrade.Avoid => DangerColor,
            _ => DangerColor
        };
    }

    /// <summary>
    /// Success from 80%, accent from 55%, neutral below.
    /// </summary>
    public static string BarTierColorFor(double percentage)
    {
        if (percentage >= 80)
        {
            return SuccessColor;
        }

        return percentage >= 55 ? AccentColor : NeutralBarColor;
    }

    /// <summary>
    /// Against a 1.0 baseline: success from 1.05, danger below 0.95, plain text in between.
    /// </summary>
    public static string RatingColorFor(double rating)
    {
        return rating >= 1.05 ? SuccessColor : rating < 0.95 ? DangerColor : TextColor;
    }

    /// <summary>
    /// Success when <paramref name="delta"/> points the good way, danger otherwise —
    /// <paramref name="lowerIsBetter"/> tells which way that is.
    /// </summary>
    public static string DeltaColorFor(double delta, bool lowerIsBetter = false)
    {
        // Zero is neither better nor worse and reads as danger either way.
        return (lowerIsBetter ? delta < 0 : delta > 0) ? SuccessColor : DangerColor;
    }

    /// <summary>
    /// Premier rank colour, by tier boundary (5000/10000/15000/20000/25000/30000).
    /// </summary>
    public static string PremierTierColorFor(int? rank)
    {
        // Boundaries are inclusive: 5000 is the second tier, 4999 the lowest. These results are
        // six-digit #RRGGBB with no alpha, unlike most colours here.
        return !rank.HasValue
            ? MutedTextColor
            : rank.Value >= 30000
                ? "#FFD700"
                : rank.Value >= 25000
                    ? "#EB4B4B"
                    : rank.Value >= 20000
                        ? "#D32CE6"
                        : rank.Value >= 15000
                            ? "#8847FF"
                            : rank.Value >= 10000
                                ? "#4B69FF"
                                : rank.Value >= 5000 ? "#5E98D9" : "#B0C3D9";
    }

    /// <summary>
    /// Premier chart band colour: three bands from 10000 upward, neutral below.
    /// </summary>
    public static string PremierChartTierColorFor(int? rating)
    {
        // Null is checked first; a rating of 10000 is the lowest banded value.
        return !rating.HasValue ? MutedTextColor : rating.Value >= 20000 ? "#FFFFD700" :
            rating.Value >= 15000 ? "#FF8B7EC8" : rating.Value >= 10000 ? "#FF6C9BD2" : NeutralBarColor;
    }

    /// <summary>
    /// Rank-card plate background, a dark shade per premier tier.
    /// </summary>
    public static string PremierPlateColorFor(int? rank)
    {
        return !rank.HasValue
            ? "#FF36393E"
            : rank.Value >= 30000
                ? "#FF595400"
                : rank.Value >= 25000
                    ? "#FF521A1A"
                    : rank.Value >= 20000
                        ? "#FF4A0F51"
                        : rank.Value >= 15000
                            ? "#FF301959"
                            : rank.Value >= 10000
                                ? "#FF1A2559"
                                : rank.Value >= 5000
                                    ? "#FF21354C"
                                    : "#FF3E444C";
    }

    /// <summary>
    /// Skill-group tier colour; no skill group (or below 1) reads as muted.
    /// </summary>
    public static string SkillGroupTierColorFor(int? skillGroup)
    {
        // A null skill group makes each lifted comparison false, so it reaches the muted case like
        // 0 or negatives.
        return skillGroup >= 18 ? "#FF5C4D"
            : skillGroup >= 15 ? "#A06CE0"
            : skillGroup >= 11 ? "#4FA3E3"
            : skillGroup >= 7 ? "#E3B341"
            : skillGroup >= 1 ? "#9FB0C0" : MutedTextColor;
    }

    /// <summary>
    /// Skill-group plate background, a dark shade per tier.
    /// </summary>
    public static string SkillGroupPlateColorFor(int? skillGroup)
    {
        // Same tier boundaries as SkillGroupTierColorFor, so plate and text tiers line up.
        return skillGroup >= 18 ? "#FF59201B"
            : skillGroup >= 15 ? "#FF38254F"
            : skillGroup >= 11 ? "#FF1B394F"
            : skillGroup >= 7 ? "#FF4F3E16"
            : skillGroup >= 1 ? "#FF383D43" : "#FF36393E";
    }

    /// <summary>
    /// Full buys take the accent, eco and force rounds borrow the smoke and incendiary tints; any
    /// other buy type stays <c>null</c> (no tint).
    /// </summary>
    public static string? EconomyColorFor(RoundBuyType buyType)
    {
        return buyType switch
        {
            RoundBuyType.FullBuy => AccentColor,
            RoundBuyType.Eco => GrenadeGeometry.ColorOf(GrenadeType.Smoke),
            RoundBuyType.ForceBuy => GrenadeGeometry.ColorOf(GrenadeType.Molotov),
            _ => null
        };
    }
}

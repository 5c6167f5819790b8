using System.Windows.Media;

namespace CS2Playbook.App.Themes;

/// <summary>
/// Pure color math for the accent-tinted neutral palette: keep the neutral
/// color's lightness and impose the accent's hue at a constant (low) chroma.
///
/// OKLab conversion follows the reference matrices.
/// </summary>
internal static class AccentTint
{
    /// <summary>
    /// Default constant surface chroma.
    /// </summary>
    public const double NeutralChroma = 0.03;

    /// <summary>
    /// Tint <paramref name="neutral"/> toward <paramref name="accent"/>:
    /// neutral lightness + accent hue + constant chroma, alpha preserved.
    /// A fully neutral accent (chroma ≈ 0) returns the neutral unchanged.
    /// </summary>
    public static Color Apply(Color neutral, Color accent, double chroma = NeutralChroma)
    {
        // Zero or negative chroma means no tint, so the neutral is returned untouched.
        if (chroma <= 0)
        {
            return neutral;
        }

        var accentLab = ToOklab(accent);
        var hue = Math.Atan2(accentLab.b, accentLab.a);
        // Below this chroma the hue from Atan2 is noise, so a grey accent would impose an
        // arbitrary tint.
        if (Math.Sqrt((accentLab.a * accentLab.a) + (accentLab.b * accentLab.b)) < 1e-3)
        {
            return neutral; // accent itself is neutral — nothing to impose
        }

        var neutralLab = ToOklab(neutral);
        // Only lightness comes from the neutral; its own hue and chroma are replaced, e.g. chroma
        // 0.03 at hue 0 gives a = 0.03, b = 0.
        return FromOklab(neutralLab.L, chroma * Math.Cos(hue), chroma * Math.Sin(hue), neutral.A);
    }

    private static (double L, double a, double b) ToOklab(Color color)
    {
        var r = ToLinear(color.R);
        var g = ToLinear(color.G);
        var bl = ToLinear(color.B);

        // Cube roots give OKLab's perceptual scaling of the cone responses.
        var lp = Math.Cbrt(0.4122214708 * r + 0.5363325363 * g + 0.0514459929 * bl);
        var mp = Math.Cbrt(0.2119034982 * r + 0.6806995451 * g + 0.1073969566 * bl);
        var sp = Math.Cbrt(0.0883024619 * r + 0.2817188376 * g + 0.6299787005 * bl);

        return (
            0.2104542553 * lp + 0.7936177850 * mp - 0.0040720468 * sp,
            1.9779984951 * lp - 2.4285922050 * mp + 0.4505937099 * sp,
            0.0259040371 * lp + 0.7827717662 * mp - 0.8086757660 * sp);
    }

    private static Color FromOklab(double lightness, double a, double b, byte alpha)
    {
        var lp = Cube(lightness + 0.3963377774 * a + 0.2158037573 * b);
        var mp = Cube(lightness - 0.1055613458 * a - 0.0638541728 * b);
        var sp = Cube(lightness - 0.0894841775 * a - 1.2914855480 * b);

        return Color.FromArgb(
            alpha,
            ToByte(+4.0767416621 * lp - 3.3077115913 * mp + 0.2309699292 * sp),
            ToByte(-1.2684380046 * lp + 2.6097574011 * mp - 0.3413193965 * sp),
            ToByte(-0.0041960863 * lp - 0.7034186147 * mp + 1.7076147010 * sp));
    }

    private static double Cube(double value) => value * value * value;

    private static double ToLinear(byte channel)
    {
        var normalised = channel / 255d;
        // sRGB decoding is piecewise: linear below 0.04045, a 2.4 power curve above.
        return normalised <= 0.04045 ? normalised / 12.92 : Math.Pow((normalised + 0.055) / 1.055, 2.4);
    }

    private static byte ToByte(double linear)
    {
        // Out-of-gamut results can go negative; Max keeps Pow off negative inputs, and the clamp
        // below bounds the byte.
        var srgb = linear <= 0.0031308 ? 12.92 * linear : (1.055 * Math.Pow(Math.Max(linear, 0d), 1 / 2.4)) - 0.055;
        return (byte)Math.Clamp(Math.Round(srgb * 255), 0, 255);
    }
}

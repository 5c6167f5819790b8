using System.Globalization;
using CS2Playbook.Core.Abstractions;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CS2Playbook.App.Converters;

/// <summary>
/// Traduit un halo sans image en son empreinte.
/// </summary>
public sealed class ReachableAreaToImageConverter : IValueConverter
{
    /// <summary>
    /// La teinte du halo, canaux dans l'ordre BGRA.
    /// </summary>
    private static readonly (byte B, byte G, byte R, byte A) Tint = (60, 162, 230, 77);

    /// <inheritdoc/>
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        // Returns null when the area is missing or empty, so no bitmap is built for a halo with
        // nothing to draw.
        if (value is not (ReachableArea { HasAny: true } area))
        {
            return null;
        }

        int size = area.Size;
        // Four bytes per pixel in a square of Size by Size; cells outside the area stay zero,
        // which is fully transparent.
        byte[] pixels = new byte[size * size * 4];

        for (int row = 0; row < size; row++)
        {
            for (int column = 0; column < size; column++)
            {
                if (!area.Contains(column, row))
                {
                    continue;
                }

                int i = (row * size + column) * 4;
                // Premultiplied colour: each channel is scaled by alpha, e.g. 230 * 77 / 255 = 69
                // for red.
                pixels[i + 0] = (byte)(Tint.B * Tint.A / 255);
                pixels[i + 1] = (byte)(Tint.G * Tint.A / 255);
                pixels[i + 2] = (byte)(Tint.R * Tint.A / 255);
                pixels[i + 3] = Tint.A;
            }
        }

        // Pbgra32 : un BGRA dont les canaux de couleur sont déjà multipliés par
        // l'opacité, ce que sait faire WPF sans passe supplémentaire.
        BitmapSource image = BitmapSource.Create(
            size,
            size,
            96,
            96,
            PixelFormats.Pbgra32,
            null,
            pixels,
            size * 4);

        // Freezing makes the bitmap immutable, so it can be shared across threads and bindings.
        image.Freeze();
        return image;
    }

    /// <inheritdoc/>
    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException("Le halo ne se saisit pas : il n'est produit que pour l'affichage.");
}

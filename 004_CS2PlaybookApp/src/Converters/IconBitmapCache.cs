using System.Collections.Concurrent;
using System.IO;
using System.Windows.Media.Imaging;

namespace CS2Playbook.App.Converters;

/// <summary>
/// Cache partagé des icônes de la toolbar de dessin : charge chaque fichier UNE fois (décodage
/// borné à la taille de rendu réelle) et réutilise le BitmapImage figé. Chargées au premier
/// affichage, garde de mémoire.
/// </summary>
internal static class IconBitmapCache
{
    private const int DefaultDecodeWidth = 36;

    /// <summary>
    /// The key is path plus decode width, so one file at two widths gets two entries; failed loads
    /// are stored as null and never retried.
    /// </summary>
    private static readonly ConcurrentDictionary<(string Path, int DecodeWidth), BitmapImage?> Cache = new();

    internal static BitmapImage? Load(string path, int decodeWidth) =>
        Cache.GetOrAdd((path, decodeWidth), static key => Decode(key.Path, key.DecodeWidth));

    internal static int ParseDecodeWidth(object? parameter)
    {
        if (parameter is int bound)
        {
            // Zero, negative or unreadable parameters fall back to 36 px.
            return bound > 0 ? bound : DefaultDecodeWidth;
        }

        return parameter is string raw
            && int.TryParse(raw, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out int parsed)
            && parsed > 0
                ? parsed
                : DefaultDecodeWidth;
    }

    private static BitmapImage? Decode(string path, int decodeWidth)
    {
        if (!File.Exists(path))
        {
            return null;
        }

        try
        {
            BitmapImage bitmap = new();
            bitmap.BeginInit();
            bitmap.UriSource = new Uri(path, UriKind.Absolute);
            // Décode à la taille de rendu réelle : 36 px logiques à l'écran en DPI 200 % =
            // 72 px physiques (DecodePixelWidth est exprimé en pixels physiques).
            bitmap.DecodePixelWidth = decodeWidth;
            // OnLoad reads the whole file during EndInit, so the file is not kept open once the
            // image is cached.
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.EndInit();
            // Freezing makes the shared bitmap read-only, so it can be used from threads other
            // than the one that decoded it.
            bitmap.Freeze();
            return bitmap;
        }
        catch (Exception exception) when (exception is IOException or NotSupportedException)
        {
            return null;
        }
    }
}

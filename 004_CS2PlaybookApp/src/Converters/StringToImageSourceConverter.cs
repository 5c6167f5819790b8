using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace CS2Playbook.App.Converters;

/// <summary>
/// Convertisseur qui transforme un chemin de fichier ou une adresse en une source
/// d'image utilisable par WPF, mise en cache selon la date d'écriture du fichier.
/// </summary>
public sealed class StringToImageSourceConverter : IValueConverter
{
    // Au-delà de ce nombre d'entrées, le cache est vidé d'un coup.
    private const int CacheCapacity = 192;

    /// <summary>
    /// Horodatage réservé aux images réseau, qui n'ont pas de date évaluable.
    /// </summary>
    private const long Remote = -2;

    /// <summary>
    /// Horodatage réservé aux fichiers introuvables ou illisibles : l'image est
    /// alors chargée sans être mise en cache.
    /// </summary>
    private const long Unstamped = -1;

    // L'horodatage fait partie de la clé : un fichier réécrit au même chemin
    // produit une nouvelle entrée au lieu de resservir l'ancienne image.
    private static readonly ConcurrentDictionary<(string Path, long Stamp), CachedImage> Cache = new();

    /// <inheritdoc />
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        // Blank or non-string input shows no image rather than attempting a load.
        if (value is not string path || string.IsNullOrWhiteSpace(path))
        {
            return null;
        }

        // The stamp is read before the lookup so a rewritten file misses the cache.
        long stamp = StampOf(path);

        // A cached image that is not frozen is only handed back on the thread that created it,
        // since unfrozen WPF objects cannot cross threads.
        if (stamp != Unstamped && Cache.TryGetValue((path, stamp), out CachedImage? hit)
            && (hit.Frozen || hit.ThreadId == Environment.CurrentManagedThreadId))
        {
            return hit.Image;
        }

        try
        {
            var image = new BitmapImage();
            image.BeginInit();

            // Chargée entièrement dès l'initialisation, sans garder le fichier ouvert.
            image.CacheOption = BitmapCacheOption.OnLoad;
            // RelativeOrAbsolute accepts both local paths and web addresses.
            image.UriSource = new Uri(path, UriKind.RelativeOrAbsolute);
            image.EndInit();

            // Une image réseau encore en téléchargement ne peut pas être figée :
            // elle ne sert alors qu'au fil qui l'a créée jusqu'à la fin du
            // téléchargement.
            bool frozen = image.CanFreeze;

            if (frozen)
            {
                image.Freeze();
            }

            var entry = new CachedImage(image, Environment.CurrentManagedThreadId, frozen);

            if (!frozen)
            {
                // Once the download ends the image is frozen and the flag raised, after which any
                // thread may reuse the entry.
                image.DownloadCompleted += (sender, _) =>
                {
                    if (sender is BitmapImage downloaded && downloaded.CanFreeze)
                    {
                        downloaded.Freeze();
                        entry.Frozen = true;
                    }
                };
            }

            // Unstamped images are never cached, so a missing file is retried on every conversion.
            if (stamp != Unstamped)
            {
                if (Cache.Count >= CacheCapacity)
                {
                    // Clearing everything is cheaper than tracking age; the next lookups simply
                    // reload.
                    Cache.Clear();
                }

                // Remote images share the single stamp -2, so a remote address is cached once
                // regardless of changes on the server.
                Cache[(path, stamp)] = entry;
            }

            return image;
        }
        catch (Exception ex) when (ex is UriFormatException or IOException or NotSupportedException or FileFormatException)
        {
            // Only load and format failures are swallowed; other exceptions still propagate.
            return null;
        }
    }

    /// <summary>
    /// Date de dernière écriture du fichier, ou l'un des horodatages réservés
    /// quand l'adresse est distante ou que le fichier est introuvable.
    /// </summary>
    private static long StampOf(string path)
    {
        // Only http and https count as remote; other absolute schemes go through the file check.
        if (Uri.TryCreate(path, UriKind.Absolute, out Uri? address)
            && (address.Scheme == Uri.UriSchemeHttp || address.Scheme == Uri.UriSchemeHttps))
        {
            return Remote;
        }

        try
        {
            var file = new FileInfo(path);
            // Ticks are non-negative, so they never collide with the reserved stamps -1 and -2.
            return file.Exists ? file.LastWriteTimeUtc.Ticks : Unstamped;
        }
        catch (Exception ex) when (ex is ArgumentException or IOException or UnauthorizedAccessException)
        {
            return Unstamped;
        }
    }

    /// <inheritdoc />
    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();

    /// <summary>
    /// Image mise en cache, avec le seul fil autorisé à la rendre tant qu'elle
    /// n'est pas figée.
    /// </summary>
    private sealed class CachedImage
    {
        /// <summary>
        /// Volatile because the download handler writes it while other threads may read it during
        /// lookups.
        /// </summary>
        public volatile bool Frozen;

        public CachedImage(BitmapImage image, int threadId, bool frozen)
        {
            Image = image;
            ThreadId = threadId;
            Frozen = frozen;
        }

        public BitmapImage Image { get; }

        public int ThreadId { get; }
    }
}

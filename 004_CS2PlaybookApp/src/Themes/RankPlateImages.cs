using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Themes;

/// <summary>
/// Premier rank plates, loaded from the app's bundled assets and cached. Returns <c>null</c> for
/// a missing/unknown rank so callers can cleanly fall back to text rendering.
/// </summary>
public static class RankPlateImages
{
    private const string UnrankedFileName = "premier-unranked";

    /// <summary>
    /// Ordinal keys; null values are cached so a missing plate is probed on disk only once.
    /// </summary>
    private static readonly Dictionary<string, ImageSource?> Cache = new(StringComparer.Ordinal);
    private static readonly Lock Gate = new();

    public static ImageSource? Unranked => Get(UnrankedFileName);

    /// <summary>
    /// The plate for a 1-18 premier skill group, or <c>null</c> when out of range (including the
    /// "no rank data recorded yet" sentinel of <c>0</c>).
    /// </summary>
    public static ImageSource? For(int skillGroup)
    {
        // Skill group 5 loads "5.png"; invariant culture keeps the file name free of locale digit
        // formatting.
        return skillGroup is < 1 or > RankScale.HighestSkillGroup
            ? null
            : Get(skillGroup.ToString(CultureInfo.InvariantCulture));
    }

    private static ImageSource? Get(string fileName)
    {
        // Lookup and load share the lock, so each file is loaded at most once.
        lock (Gate)
        {
            if (Cache.TryGetValue(fileName, out var cached))
            {
                return cached;
            }

            var loaded = Load(fileName);
            Cache[fileName] = loaded;
            return loaded;
        }
    }

    private static ImageSource? Load(string fileName)
    {
        var path = Path.Combine(AppContext.BaseDirectory, "Assets", "RankIcons", fileName + ".png");
        if (!File.Exists(path))
        {
            return null;
        }

        var image = new BitmapImage();
        image.BeginInit();
        // OnLoad reads the whole file during EndInit, so the file is not held open after loading.
        image.CacheOption = BitmapCacheOption.OnLoad;
        image.UriSource = new Uri(path, UriKind.Absolute);
        image.EndInit();
        // Frozen so the cached image can be used from threads other than the one that loaded it.
        image.Freeze();
        return image;
    }
}

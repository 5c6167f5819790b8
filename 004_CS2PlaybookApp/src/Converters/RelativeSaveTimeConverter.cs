/*
 * Turns a save timestamp into a localized relative phrase, building each lookup key by adding a
 * suffix to a prefix that a non-empty string parameter can replace. Convert returns the _Never key
 * for any value that is not a DateTime. Otherwise FormatElapsed picks minutes, hours or days by
 * threshold and passes the truncated count to PluralFormatter.
 */
using System.Globalization;
using System.Windows.Data;
using CS2Playbook.App.Localization;

namespace CS2Playbook.App.Converters;

/// <summary>
/// Exprime un instant relatif pour l'afficher sans surcharger l'interface.
/// </summary>
public sealed class RelativeSaveTimeConverter : IValueConverter
{
    private const string DefaultPrefix = "Builder_Saved";

    /// <inheritdoc />
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var localization = LocalizationManager.Instance;
        string prefix = parameter is string parsedPrefix && parsedPrefix.Length > 0
            ? parsedPrefix
            : DefaultPrefix;

        if (value is not DateTime timestamp)
        {
            return localization[prefix + "_Never"];
        }

        // The timestamp is subtracted from UtcNow whatever its Kind. A future timestamp gives a
        // negative span, which passes the one-minute test and reads as just now.
        return FormatElapsed(DateTime.UtcNow - timestamp, prefix);
    }

    /// <summary>
    /// Exprime un écart déjà calculé dans la locution demandée.
    /// </summary>
    public static string FormatElapsed(TimeSpan elapsed, string prefix)
    {
        ArgumentException.ThrowIfNullOrEmpty(prefix);

        if (elapsed < TimeSpan.FromMinutes(1))
        {
            return LocalizationManager.Instance[prefix + "_JustNow"];
        }

        if (elapsed < TimeSpan.FromHours(1))
        {
            return PluralFormatter.Format(
                (int)elapsed.TotalMinutes,
                prefix + "_JustNow", prefix + "_Minutes_One", prefix + "_Minutes_Many");
        }

        if (elapsed < TimeSpan.FromDays(1))
        {
            // For example, 90 minutes gives a TotalHours of 1.5, which truncates to 1.
            return PluralFormatter.Format(
                (int)elapsed.TotalHours,
                prefix + "_JustNow", prefix + "_Hours_One", prefix + "_Hours_Many");
        }

        // Any gap of one day or more stays in days, so 40 days reads as 40.
        return PluralFormatter.Format(
            (int)elapsed.TotalDays,
            prefix + "_JustNow", prefix + "_Days_One", prefix + "_Days_Many");
    }

    /// <inheritdoc />
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => throw new NotSupportedException();
}

using System.Globalization;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Matches;
using System.Windows.Data;

namespace CS2Playbook.App.Converters;

/// <summary>
/// Traduit la cause d'une manche en son pictogramme.
/// </summary>
public sealed class RoundEndReasonIconConverter : IValueConverter
{
    /// <inheritdoc />
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value is RoundEndReason reason
            ? reason switch
            {
                RoundEndReason.BombExploded => AppIcons.Explosion,
                RoundEndReason.BombDefused => AppIcons.Check,
                RoundEndReason.TimeExpired => AppIcons.Timer,
                _ => AppIcons.Practice,
            }
            : AppIcons.Practice;

    /// <inheritdoc />
    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}

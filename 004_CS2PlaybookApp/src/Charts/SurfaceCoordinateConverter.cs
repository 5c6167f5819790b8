using System.Globalization;
using System.Windows.Data;
using CS2Playbook.App.Maps;

namespace CS2Playbook.App.Charts;

/// <summary>
/// A normalized map coordinate (0–1) as a pixel of the map's drawing surface, so a replay frame's
/// players can be placed on a canvas laid over the radar: 0.25 becomes 256.
/// </summary>
public sealed class SurfaceCoordinateConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is double coordinate ? coordinate * MapRadarViewModel.SurfaceSize : 0d;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}

using System.Globalization;
using System.Windows.Data;

namespace CS2Playbook.App.Converters;

/// <summary>
/// Calcule une fraction d'une largeur donnée : `valeur * multiplicateur` (multiplicateur borné à [0, 1]).
/// Utilisé pour des colonnes dont un champ occupe A % du bloc et un autre B %.
/// </summary>
public sealed class FractionOfConverter : System.Windows.Data.IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A missing or non-finite width gives PositiveInfinity, which leaves a bound size such as
        // MaxWidth unrestricted.
        if (value is not double width || double.IsNaN(width) || double.IsInfinity(width))
            return double.PositiveInfinity;

        // The parameter is parsed with the invariant culture so "0.4" works in any locale; a
        // missing or unreadable parameter means the full width.
        double ratio = parameter is string raw
            && double.TryParse(raw, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double parsed) ? parsed : 1d;
        // The ratio is held to [0, 1] and the result is never negative: width 300 with "0.4" gives
        // 120, and "1.5" gives 300.
        return Math.Max(width * Math.Clamp(ratio, 0d, 1d), 0d);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}

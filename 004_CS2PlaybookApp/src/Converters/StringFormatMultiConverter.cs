using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CS2Playbook.App.Converters;

/// <summary>
/// Applique une chaîne de format WPF à la première valeur liée et aux suivantes.
/// </summary>
public sealed class StringFormatMultiConverter : IMultiValueConverter
{
    /// <inheritdoc />
    public object Convert(object[] values, Type targetType, object? parameter, CultureInfo culture)
    {
        // The first bound value is the format itself; without a string there is nothing to format.
        if (values is not { Length: > 0 } || values[0] is not string format)
        {
            return string.Empty;
        }

        // Unset values from unresolved bindings become null so they format as empty text rather
        // than the unset marker.
        object?[] args = values
            .Skip(1)
            .Select(value => ReferenceEquals(value, DependencyProperty.UnsetValue) ? null : value)
            .ToArray();

        // Une liaison peut livrer moins de valeurs que le format n'en attend.
        // Plutôt que de laisser une FormatException traverser la mesure et
        // l'arrangement, le format brut est rendu tel quel.
        try
        {
            return string.Format(culture, format, args);
        }
        catch (FormatException)
        {
            // The raw format is shown, placeholders included.
            return format;
        }
    }

    /// <inheritdoc />
    public object[] ConvertBack(object value, Type[] targetTypes, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}

using System.Globalization;
using System.Windows.Data;

namespace CS2Playbook.App.Converters;

/// <summary>
/// Fige la largeur d'une rangée de cases à celle de ses cases actives.
/// </summary>
public sealed class SlotStripWidthConverter : IMultiValueConverter
{
    /// <summary>Largeur rendue à l'extérieur de la rangée.</summary>
    public double Reserved { get; set; }

    /// <summary>Nombre de cases accueillies à pleine largeur.</summary>
    public int Slots { get; set; } = 1;

    /// <inheritdoc />
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Wrong arity, wrong types or a non-positive Slots all give zero width instead of a
        // division by zero.
        if (values is not { Length: 2 } ||
            values[0] is not double width ||
            values[1] is not int count ||
            Slots <= 0)
        {
            return 0d;
        }

        // Width per slot times active slots, e.g. (500 - 20) / 4 * 3 = 360; negatives clamp to
        // zero.
        return Math.Max(0, (width - Reserved) / Slots) * Math.Max(0, count);
    }

    /// <inheritdoc />
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        => throw new NotSupportedException();
}

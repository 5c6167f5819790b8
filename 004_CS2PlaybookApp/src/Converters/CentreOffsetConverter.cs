using System.Globalization;
using System.Windows.Data;

namespace CS2Playbook.App.Converters;

/// <summary>
/// Calcule un décalage de centrage à partir de valeurs de type <see cref="double"/> : `valeurParente / 2 - sommeDesAutres`,
/// utile pour centrer une Canvas dont la largeur/hauteur varie (menus contextuels) dans un
/// <see cref="System.Windows.Controls.Grid"/> de taille connue. Toute valeur non numérique donne 0.
/// </summary>
public sealed class CentreOffsetConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // A missing or non-double first value (such as an unset binding) gives 0 rather than an
        // error.
        if (values is null || values.Length < 1 || values[0] is not double first)
        {
            return 0d;
        }

        // Half the parent size minus the other values: parent 200 with others 30 and 20 gives 100
        // - 30 - 20 = 50.
        double result = first / 2d;
        foreach (object? value in values.AsSpan(1))
        {
            // A single non-double among the other values sets the whole result to 0.
            if (value is not double size)
            {
                return 0d;
            }

            result -= size;
        }

        return result;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        => throw new NotSupportedException();
}

using System.Globalization;
using System.Windows.Data;

namespace CS2Playbook.App.Localization;

/// <summary>
/// Shows a domain enum value by its localized label (<see cref="DomainLabels.Describe"/>), so the
/// drop-downs that list enum members read "Fumigène" rather than "Smoke".
/// </summary>
public sealed class DomainLabelConverter : IValueConverter
{
    /// <inheritdoc />
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value is Enum member ? member.Describe() : value;

    /// <inheritdoc />
    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}

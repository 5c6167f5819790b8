using System.Windows;
using CS2Playbook.Core.Themes;

namespace CS2Playbook.App.Themes;

/// <summary>
/// Swaps the colour dictionary (<c>Themes/Dark.xaml</c> or <c>Themes/Light.xaml</c>) merged into the
/// application resources. Views read its keys through <c>DynamicResource</c>, so they repaint at once.
/// </summary>
public sealed class ThemeManager
{
    private ThemeManager()
    {
    }

    public static ThemeManager Instance { get; } = new();

    /// <summary>
    /// <see cref="ThemeCodes.Light"/>, in any casing, selects the light theme; any other code, null
    /// included, the dark one.
    /// </summary>
    public void ApplyThemeCode(string? code)
    {
        var next = string.Equals(code, ThemeCodes.Light, StringComparison.OrdinalIgnoreCase) ? ThemeCodes.Light : ThemeCodes.Dark;
        var dictionaries = Application.Current.Resources.MergedDictionaries;

        // Each theme dictionary holds its own code under "ThemeCode"; the one in place (App.xaml
        // merges the dark one) is replaced.
        foreach (var applied in dictionaries.Where(dictionary => dictionary.Contains("ThemeCode")).ToList())
        {
            dictionaries.Remove(applied);
        }

        dictionaries.Add(new ResourceDictionary
        {
            Source = new Uri(next == ThemeCodes.Light ? "/CS2Playbook.App;component/src/Themes/Light.xaml" : "/CS2Playbook.App;component/src/Themes/Dark.xaml", UriKind.Relative)
        });
    }
}

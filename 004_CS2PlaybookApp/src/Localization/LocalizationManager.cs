/*
 * A single shared instance looks up resource strings in French or English and starts in French.
 * Changing CurrentCulture notifies both the culture and every indexer key, so indexer bindings
 * re-read their strings. ApplyLanguageCode and CurrentLanguageCode map between cultures and a
 * two-letter code.
 */
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace CS2Playbook.App.Localization;

/// <summary>
/// Loads French/English cultures from embedded resources and raises INotifyPropertyChanged
/// when the active culture changes. Views subscribe through indexer bindings —
/// the mechanism constitution §II.4 mandates (no hardcoded French strings in Views).
/// </summary>
public sealed class LocalizationManager : INotifyPropertyChanged
{
    private static readonly CultureInfo FrenchCulture = CultureInfo.GetCultureInfo("fr");
    private static readonly CultureInfo EnglishCulture = CultureInfo.GetCultureInfo("en");
    private readonly ResourceManager _resources = new("CS2Playbook.App.Localization.Strings", typeof(LocalizationManager).Assembly);
    private CultureInfo _currentCulture = FrenchCulture;

    public static LocalizationManager Instance { get; } = new();

    private LocalizationManager()
    {
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public CultureInfo CurrentCulture
    {
        get => _currentCulture;
        set
        {
            // Null falls back to French, and setting the same culture returns without raising any
            // notification.
            var next = value ?? FrenchCulture;
            if (Equals(_currentCulture, next))
            {
                return;
            }

            _currentCulture = next;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentCulture)));
            // Refresh every indexed lookup at once.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
        }
    }

    public string this[string key] => GetString(key);

    public void ApplyLanguageCode(string code)
    {
        // Any code other than "en", in any letter case, selects French; null also selects French.
        CurrentCulture = string.Equals(code, "en", StringComparison.OrdinalIgnoreCase)
            ? EnglishCulture
            : FrenchCulture;
    }

    /// <summary>
    /// Reports "en" only when the culture's ISO language is English; every other culture reads as
    /// "fr".
    /// </summary>
    public string CurrentLanguageCode =>
        string.Equals(CurrentCulture.TwoLetterISOLanguageName, "en", StringComparison.OrdinalIgnoreCase)
            ? "en"
            : "fr";

    private string GetString(string key)
    {
        if (string.IsNullOrEmpty(key))
        {
            return string.Empty;
        }

        // A missing key comes back wrapped in exclamation marks, so key Foo yields !Foo! and shows
        // on screen instead of blank.
        return _resources.GetString(key, CurrentCulture) ?? $"!{key}!";
    }
}

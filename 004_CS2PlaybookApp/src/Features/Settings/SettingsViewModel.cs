using System.Windows.Input;
using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Themes;

namespace CS2Playbook.App.Features.Settings;

/// <summary>
/// The settings page: the language, the theme, what happens on a crash and the team server this
/// device works with, saved together; the CS2 install the app found, and the Builder's shortcuts.
/// </summary>
public sealed class SettingsViewModel : ObservableObject, IWorkspaceViewModel
{
    private readonly ISettingsStore _settings;
    private readonly ICS2LocatorService _cs2Locator;
    private string _language = "fr";
    private string _theme = ThemeCodes.Dark;
    private CrashReportingMode _crashReportingMode;
    private string _serverUrl = string.Empty;
    private string _cs2Path = string.Empty;
    private string _statusMessage = string.Empty;

    public SettingsViewModel(ISettingsStore settings, ICS2LocatorService cs2Locator)
    {
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _cs2Locator = cs2Locator ?? throw new ArgumentNullException(nameof(cs2Locator));
        SaveCommand = new SimpleCommand(async _ => await SaveAsync().ConfigureAwait(true));
    }

    public IReadOnlyList<SettingsChoice> Languages { get; } =
        [new("fr", "Settings_Language_French"), new("en", "Settings_Language_English")];

    public IReadOnlyList<SettingsChoice> Themes { get; } =
        [new(ThemeCodes.Dark, "Settings_Theme_Dark"), new(ThemeCodes.Light, "Settings_Theme_Light")];

    public IReadOnlyList<SettingsChoice> CrashReportingModes { get; } =
        [.. Enum.GetValues<CrashReportingMode>().Select(mode => new SettingsChoice(mode, $"Settings_Crash_{mode}"))];

    /// <summary>"fr" or "en".</summary>
    public string Language
    {
        get => _language;
        set => SetProperty(ref _language, value);
    }

    /// <summary>One of the <see cref="ThemeCodes"/>.</summary>
    public string Theme
    {
        get => _theme;
        set => SetProperty(ref _theme, value);
    }

    public CrashReportingMode CrashReportingMode
    {
        get => _crashReportingMode;
        set => SetProperty(ref _crashReportingMode, value);
    }

    /// <summary>The team server's address; empty to work alone.</summary>
    public string ServerUrl
    {
        get => _serverUrl;
        set => SetProperty(ref _serverUrl, value ?? string.Empty);
    }

    /// <summary>Where CS2 was found on this machine, or the not-found wording.</summary>
    public string Cs2Path
    {
        get => _cs2Path;
        private set => SetProperty(ref _cs2Path, value);
    }

    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    /// <summary>The Builder's tool keys, as <see cref="BuilderShortcuts"/> maps them.</summary>
    public IReadOnlyList<ShortcutRow> ToolShortcuts { get; } =
        [.. BuilderShortcuts.Tools.Select(shortcut => new ShortcutRow(LocalizationManager.Instance[shortcut.LabelKey], shortcut.Display))];

    /// <summary>The Builder's grenade keys: the top-row digit, the numpad one works too.</summary>
    public IReadOnlyList<ShortcutRow> GrenadeShortcuts { get; } =
        [.. BuilderShortcuts.Grenades.Select(shortcut => new ShortcutRow(shortcut.Grenade.Describe(), shortcut.Display))];

    /// <summary>Saves the choices and applies the language and theme at once.</summary>
    public ICommand SaveCommand { get; }

    public async Task ActivateAsync(object? parameter = null)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        Language = settings.Language;
        Theme = settings.Theme;
        CrashReportingMode = settings.CrashReportingMode;
        ServerUrl = settings.ServerUrl;
        Cs2Path = _cs2Locator.FindCS2ExecutablePath() ?? LocalizationManager.Instance["Settings_Cs2_NotFound"];
        StatusMessage = string.Empty;
    }

    private async Task SaveAsync()
    {
        // Loaded afresh so that what other screens saved since the page opened is kept.
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        settings.Language = Language;
        settings.Theme = Theme;
        settings.CrashReportingMode = CrashReportingMode;
        settings.ServerUrl = ServerUrl.Trim();
        await _settings.SaveAsync(settings).ConfigureAwait(true);

        LocalizationManager.Instance.ApplyLanguageCode(settings.Language);
        ThemeManager.Instance.ApplyThemeCode(settings.Theme);
        StatusMessage = LocalizationManager.Instance["Settings_Saved"];
    }
}

/// <summary>One entry of a settings list: the value stored, and the key of its caption.</summary>
public sealed record SettingsChoice(object Value, string LabelKey)
{
    public string Label => LocalizationManager.Instance[LabelKey];
}

/// <summary>One shortcut line: what it does and its key.</summary>
public sealed record ShortcutRow(string Label, string Keys);

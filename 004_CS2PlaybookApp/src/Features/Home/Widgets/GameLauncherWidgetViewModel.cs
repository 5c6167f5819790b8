using CS2Playbook.App.Localization;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>
/// Dashboard widget: shows the CS2 install-and-running state at a glance.
/// Informational only.
/// </summary>
public sealed class GameLauncherWidgetViewModel : HomeWidget
{
    public GameLauncherWidgetViewModel(bool isInstalled, bool isRunning)
    {
        IsInstalled = isInstalled;
        IsRunning = isRunning;
    }

    public override HomeWidgetType Type => HomeWidgetType.GameLauncher;

    public override string Title => LocalizationManager.Instance["Home_Widget_GameLauncher_Title"];

    public bool IsInstalled { get; }

    public bool IsRunning { get; }

    /// <summary>
    /// The status line: running takes precedence over installed.
    /// </summary>
    public string StatusText => LocalizationManager.Instance[IsRunning ? "Home_Widget_GameLauncher_Running" : IsInstalled ? "Home_Launcher_Ready" : "Home_Launcher_NotFound"];
}

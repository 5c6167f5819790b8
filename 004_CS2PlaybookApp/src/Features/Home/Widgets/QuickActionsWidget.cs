using System.Collections.Generic;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>The Home page's quick actions widget (F-091, slice 59.3): an
/// ordinary, removable widget holding the four module jumps.</summary>
/// <remarks>
/// Purely presentational: it lists the jumps and leaves routing each one to
/// its module to the page.
/// </remarks>
public sealed class QuickActionsWidgetViewModel : HomeWidget
{
    public override HomeWidgetType Type => HomeWidgetType.QuickActions;

    public override string Title => LocalizationManager.Instance["Home_Widget_QuickActions_Title"];

    /// <summary>The four module jumps.</summary>
    public IReadOnlyList<QuickAction> Actions =>
    [
        new("builder", LocalizationManager.Instance["Home_Widget_QuickActions_Builder"]),
        new("browser", LocalizationManager.Instance["Home_Widget_QuickActions_Browser"]),
        new("study", LocalizationManager.Instance["Home_Widget_QuickActions_Study"]),
        new("stats", LocalizationManager.Instance["Home_Widget_QuickActions_Stats"]),
    ];
}

/// <summary>One quick-action jump: <paramref name="ModuleId"/> is the module
/// id (<c>"builder"</c>, <c>"browser"</c>, <c>"study"</c>, <c>"stats"</c>),
/// <paramref name="Label"/> the button's caption.</summary>
public sealed record QuickAction(string ModuleId, string Label);

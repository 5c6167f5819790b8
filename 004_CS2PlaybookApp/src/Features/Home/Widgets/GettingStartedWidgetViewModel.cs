using System.Windows;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>
/// The home dashboard's getting-started tracker: a four-step checklist and a progress bar.
/// </summary>
public sealed class GettingStartedWidgetViewModel : HomeWidget
{
    /// <summary>Number of steps in the checklist.</summary>
    public const int StepCount = 4;

    public GettingStartedWidgetViewModel(bool hasSteamAccount = false, bool hasMatches = false, bool hasStrats = false, bool hasTeam = false)
    {
        // Two steps share the "profile" target, so that target cannot tell steps apart.
        Steps =
        [
            new GettingStartedStep("Home_GettingStarted_Step_Steam", hasSteamAccount, "profile"),
            new GettingStartedStep("Home_GettingStarted_Step_Demos", hasMatches, "stats"),
            new GettingStartedStep("Home_GettingStarted_Step_Strat", hasStrats, "builder"),
            new GettingStartedStep("Home_GettingStarted_Step_Share", hasTeam, "profile"),
        ];
        // Counted once at construction; the steps cannot change afterwards, so the count stays
        // valid.
        DoneCount = Steps.Count(step => step.IsDone);
    }

    public override HomeWidgetType Type => HomeWidgetType.GettingStarted;

    public override string Title => LocalizationManager.Instance["Home_Widget_GettingStarted_Title"];

    public IReadOnlyList<GettingStartedStep> Steps { get; }

    public int DoneCount { get; }

    public string ProgressText => $"{DoneCount}/{StepCount}";

    /// <summary>
    /// Ranges from 0 to 1, for example 3 done steps give 3 / 4 = 0.75.
    /// </summary>
    public double Progress => DoneCount / (double)StepCount;

    /// <summary>The progress bar's filled portion width: a proportional star-sized column.</summary>
    public GridLength FillWidth => new(Progress, GridUnitType.Star);

    /// <summary>The progress bar's remaining portion width.</summary>
    public GridLength RemainderWidth => new(1 - Progress, GridUnitType.Star);

    /// <summary>
    /// With exactly four steps, DoneCount never goes above StepCount, so this is true only when
    /// every step is done.
    /// </summary>
    public bool IsComplete => DoneCount >= StepCount;

    public string FullGuideText => LocalizationManager.Instance["Home_Widget_GettingStarted_FullGuide"];
}

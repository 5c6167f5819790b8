using System.Globalization;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>
/// Headline team figures for the home dashboard: the overall win rate and
/// record, the per-match round differential, and the short-term trend —
/// win rate of the most recent matches against the ones before them.
/// </summary>
public sealed class TeamKpiWidgetViewModel : HomeWidget
{
    public TeamKpiWidgetViewModel(IReadOnlyList<Match> matches)
    {
        // A null list is treated as no matches; 5 is the window size handed to the calculator for
        // the recent-versus-earlier trend.
        Kpi = TeamKpiCalculator.Compute(matches ?? (IEnumerable<Match>)Array.Empty<Match>(), 5);
        // KPIs are pure derivations from stored matches — an empty history is a
        // valid value (all zeros), never a failed read.
        State = HomeWidgetState.Ready();
    }

    public override HomeWidgetType Type => HomeWidgetType.TeamKpi;

    public override string Title => LocalizationManager.Instance["Home_Widget_TeamKpi"];

    public TeamKpi Kpi { get; }

    // --- Display labels ------------------------------------------------------

    public string WinRateLabel => (Kpi.WinRate * 100.0).ToString("0", CultureInfo.CurrentCulture) + " %";

    /// <summary>
    /// The draw count appears only when non-zero, e.g. 7 wins, 3 losses over 10 matches uses the
    /// shorter format.
    /// </summary>
    public string RecordLabel => Kpi.Draws == 0
        ? string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Home_TeamKpi_Record"], Kpi.Wins, Kpi.Losses, Kpi.MatchesPlayed)
        : string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Home_TeamKpi_RecordWithDraws"], Kpi.Wins, Kpi.Losses, Kpi.Draws, Kpi.MatchesPlayed);

    /// <summary>
    /// Always signed with one decimal: 2.25 shows "+2.3", -0.4 shows "-0.4", zero shows "0.0".
    /// </summary>
    public string RoundDifferentialLabel => Kpi.RoundDifferentialPerMatch.ToString("+0.0;-0.0;0.0", CultureInfo.CurrentCulture);

    /// <summary>
    /// When the windows aren't comparable, Trend should not be shown, since its value then has no
    /// stated meaning here.
    /// </summary>
    public bool HasTrend => Kpi.ComparableWindows;

    /// <summary>
    /// Trend is a fraction, so 0.2 shows "+20"; the percent sign is left to the view.
    /// </summary>
    public string TrendLabel => (Kpi.Trend * 100.0).ToString("+0;-0;0", CultureInfo.CurrentCulture);

    public bool IsTrendUp => Kpi.Trend > 0.0;

    public bool IsTrendDown => Kpi.Trend < 0.0;
}

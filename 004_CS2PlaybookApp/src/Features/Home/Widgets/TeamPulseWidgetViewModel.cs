/*
 * Builds the fixed home widget that summarizes strat, lineup and roster counts plus a recent win
 * rate, all captured once in the constructor. The widget cannot be reordered, and its title is
 * looked up through the localization manager on each read.
 */
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Home.Widgets;

public sealed class TeamPulseWidgetViewModel : HomeWidget
{
    public TeamPulseWidgetViewModel(
        IReadOnlyList<Strat> strats,
        IReadOnlyList<Lineup> lineups,
        IReadOnlyList<Match> matches,
        IReadOnlyList<TeamMember> roster)
    {
        ArgumentNullException.ThrowIfNull(strats);
        ArgumentNullException.ThrowIfNull(lineups);
        ArgumentNullException.ThrowIfNull(matches);
        ArgumentNullException.ThrowIfNull(roster);

        StratCount = strats.Count;
        LineupCount = lineups.Count;
        WinRateLastTen = ComputeWinRate(matches);
        TeammateCount = roster.Count;
    }

    public override HomeWidgetType Type => HomeWidgetType.TeamPulse;

    public override string Title => LocalizationManager.Instance["Home_Widget_TeamPulse_Title"];

    public override bool CanReorder => false;

    public int StratCount { get; }

    public int LineupCount { get; }

    public int WinRateLastTen { get; }

    public int TeammateCount { get; }

    public int RosterCapacity => 5;

    public string WinRateText => $"{WinRateLastTen}%";

    public string RosterCapacityText => $"/{RosterCapacity}";

    public static int ComputeWinRate(IReadOnlyList<Match> matches)
    {
        ArgumentNullException.ThrowIfNull(matches);

        // Only the first ten entries in list order are used; nothing is sorted here, so the
        // caller's order decides which matches count as recent.
        var recentMatches = matches.Take(10).ToList();
        if (recentMatches.Count == 0)
        {
            return 0;
        }

        // A draw counts like a loss, since only a strictly higher team score is a win.
        int wins = recentMatches.Count(match => match.ScoreTeam > match.ScoreOpponent);
        // Percent rounded half away from zero, e.g. 2 wins of 3 is 66.67 and gives 67.
        return (int)Math.Round(wins * 100.0 / recentMatches.Count, MidpointRounding.AwayFromZero);
    }
}

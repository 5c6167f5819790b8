using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>The Home page's player trends widget (F-036, slice 59.3): up to
/// five roster players' trends for the one metric the widget is showing. The
/// metric flips between ADR, KAST and K/D with a single button.</summary>
/// <remarks>
/// <para>
/// Five rows, because the widget is one of several on Home and a full roster's
/// worth of deltas would push the others off screen.
/// </para>
/// <para>
/// The widget owns no matches and no roster. It is handed both, already
/// resolved, so it stays a pure presentation surface with no store of its own.
/// </para>
/// </remarks>
public sealed class PlayerTrendsWidgetViewModel : HomeWidget
{
    /// <summary>How many players the widget lists.</summary>
    public const int DisplayedCount = 5;

    private readonly IReadOnlyList<Match> _matches;
    private readonly IReadOnlyList<string> _roster;
    private TeamTrendMetric _metric;

    /// <summary>The rows the widget shows.</summary>
    public ObservableCollection<PlayerTrendRow> Players { get; } = new();

    public PlayerTrendsWidgetViewModel(
        IReadOnlyList<Match> matches,
        IReadOnlyList<string> rosterSteamIds,
        TeamTrendMetric metric = TeamTrendMetric.Adr)
    {
        _matches = matches ?? throw new ArgumentNullException(nameof(matches));
        _roster = rosterSteamIds ?? throw new ArgumentNullException(nameof(rosterSteamIds));
        _metric = metric;
        // The command goes through the Metric setter so cycling rebuilds the rows and raises
        // MetricChanged exactly as a direct set does.
        CycleMetricCommand = new SimpleCommand(_ => Metric = Next(Metric));
        // Built eagerly so the rows and State are valid before the first binding reads them.
        Rebuild();
    }

    public override HomeWidgetType Type => HomeWidgetType.PlayerTrends;

    public override string Title => LocalizationManager.Instance["Home_Widget_Trends"];

    /// <summary>Whether there is anyone to show — what the widget's empty state
    /// hangs off.</summary>
    public bool HasPlayers => Players.Count > 0;

    /// <summary>Which performance figure the delta is measured in. Flipping it
    /// re-reads the same historical data in a different measure — no new import.</summary>
    public TeamTrendMetric Metric
    {
        get => _metric;
        set
        {
            // Nothing is rebuilt or raised when the same metric is set again.
            if (SetProperty(ref _metric, value))
            {
                Rebuild();
                OnPropertyChanged(nameof(MetricLabel));
                MetricChanged?.Invoke(this, value);
            }
        }
    }

    /// <summary>The metric's name, for the toggle's own label — "Trends" alone
    /// would not say which measure is currently being compared.</summary>
    public string MetricLabel => LocalizationManager.Instance[Metric switch
    {
        TeamTrendMetric.Kast => "Home_Trends_Metric_Kast",
        TeamTrendMetric.KillDeath => "Home_Trends_Metric_KillDeath",
        _ => "Home_Trends_Metric_Adr",
    }];

    /// <summary>The delta column's heading, formatted with the displayed count.</summary>
    public string DeltaLabel => string.Format(
        LocalizationManager.Instance.CurrentCulture,
        LocalizationManager.Instance["Home_Trends_DeltaHeader"],
        DisplayedCount);

    /// <summary>Flips to the next metric.</summary>
    public ICommand CycleMetricCommand { get; }

    /// <summary>Raised when the displayed metric changes.</summary>
    public event EventHandler<TeamTrendMetric>? MetricChanged;

    /// <summary>
    /// Cycle is ADR, KAST, K/D, then back to ADR; any other value also lands on ADR.
    /// </summary>
    private static TeamTrendMetric Next(TeamTrendMetric metric) => metric switch
    {
        TeamTrendMetric.Adr => TeamTrendMetric.Kast,
        TeamTrendMetric.Kast => TeamTrendMetric.KillDeath,
        _ => TeamTrendMetric.Adr,
    };

    private void Rebuild()
    {
        // The calculator is given the count too, and the Take keeps the list capped at five even
        // if it returns more.
        IReadOnlyList<TeamTrendRow> all = TeamTrendCalculator.Compute(_matches, _roster, Metric, DisplayedCount);
        Players.Clear();
        foreach (TeamTrendRow trend in all.Take(DisplayedCount))
        {
            Players.Add(new PlayerTrendRow(trend, Metric));
        }

        State = HasPlayers
            ? HomeWidgetState.Ready()
            : HomeWidgetState.Empty(new HomeEmptyCall(
                "Home_Trends_Empty",
                "Home_Trends_OpenStats",
                "stats"));

        // HasPlayers is computed from the collection, so its change has to be raised by hand after
        // the rows are replaced.
        OnPropertyChanged(nameof(HasPlayers));
    }
}

/// <summary>One roster player's row in the trends widget: the metric's value
/// and the move over the window — formatted once, here, rather than in the
/// template.</summary>
public sealed class PlayerTrendRow
{
    public PlayerTrendRow(TeamTrendRow trend, TeamTrendMetric metric)
    {
        Trend = trend ?? throw new ArgumentNullException(nameof(trend));
        Metric = metric;
    }

    public TeamTrendRow Trend { get; }

    /// <summary>Which metric's value and delta this row is showing.</summary>
    public TeamTrendMetric Metric { get; }

    public string SteamId => Trend.SteamId;

    public string Nickname => Trend.Nickname;

    public string ValueText => Trend.Value.ToString(Format, LocalizationManager.Instance.CurrentCulture);

    /// <summary>The signed move across the window, with the sign in the text so
    /// the direction is not left to the colour alone.</summary>
    public string DeltaText => HasDelta ? Trend.Delta.ToString($"+{Format};−{Format}", LocalizationManager.Instance.CurrentCulture) : string.Empty;

    /// <summary>Hides the delta while the move is too small to be real: under
    /// 0.05 for K/D, under one point for ADR and KAST.</summary>
    public bool HasDelta => Math.Abs(Trend.Delta) >= (Metric == TeamTrendMetric.KillDeath ? 0.05 : 1d);

    /// <summary>Whether the move is upward or level.</summary>
    public bool IsImproving => Trend.Delta >= 0;

    /// <summary>
    /// KAST is whole points, K/D two decimals, ADR one decimal; any other metric takes the ADR
    /// format.
    /// </summary>
    private string Format => Metric switch
    {
        TeamTrendMetric.Kast => "0",
        TeamTrendMetric.KillDeath => "0.00",
        _ => "0.0",
    };
}

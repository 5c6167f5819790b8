/*
 * Builds the side-by-side team duel comparison for a match. TeamFaceoffViewModel runs
 * MatchFaceoffCalculator.Compute once and wraps each result row and insight in its own view model.
 * FaceoffRowViewModel turns each metric into label text, formatted values, bar shares and colours
 * by who leads. FaceoffInsightViewModel fills a localized template to make each assessment
 * sentence. Both row and insight formatting go through FaceoffFormat.Value, so a value kind is
 * written the same way everywhere.
 */
using System.Collections.ObjectModel;
using CS2Playbook.Core.Matches;
namespace CS2Playbook.App.Features.Stats.MatchDetail;
/// <summary>Both teams' duel metrics side by side, plus the assessments drawn from them.</summary>
public sealed class TeamFaceoffViewModel
{
    public ObservableCollection<FaceoffRowViewModel> Rows { get; } = new();
    public ObservableCollection<FaceoffInsightViewModel> Insights { get; } = new();

    public TeamFaceoffViewModel(Match match)
    {
        ArgumentNullException.ThrowIfNull(match);

        // The collections are filled here only. HasInsights is read once after filling and does
        // not follow later changes to Insights.
        var faceoff = MatchFaceoffCalculator.Compute(match);
        HasBothTeams = faceoff.HasBothTeams;
        foreach (var row in faceoff.Rows)
            Rows.Add(new FaceoffRowViewModel(row));
        foreach (var insight in faceoff.Insights)
            Insights.Add(new FaceoffInsightViewModel(insight));
        HasInsights = Insights.Count > 0;
    }

    public bool HasBothTeams { get; }
    public bool HasInsights { get; }
}

/// <summary>One duel metric, both sides, with the leader highlighted.</summary>
public sealed class FaceoffRowViewModel
{
    public FaceoffRowViewModel(FaceoffRow row)
    {
        LabelText = PlayerProfileViewModel.Text(LabelKeyOf(row.Metric));
        IsMeasured = row.IsMeasured;

        // An unmeasured row returns early, so TeamShare and OpponentShare stay 0 and both lead
        // flags stay false.
        if (!row.IsMeasured)
        {
            TeamText = OpponentText = "—"; // no evidence → no colour and no bar (no fake 0-0)
            TeamColor = OpponentColor = TeamBarColor = OpponentBarColor = Themes.StatsPalette.MutedTextColor;
            return;
        }

        TeamText = FaceoffFormat.Value(row.Team, row.Kind);
        OpponentText = FaceoffFormat.Value(row.Opponent, row.Kind);

        // The shares drive the bar widths, while the lead flags and the colours below mark the
        // leading side.
        TeamShare = row.TeamShare;
        OpponentShare = row.OpponentShare;
        TeamLeads = row.TeamLeads;
        OpponentLeads = row.OpponentLeads;
        TeamColor = ColorOf(row.TeamLeads, row.TeamLeadsBadly);
        OpponentColor = ColorOf(row.OpponentLeads, row.OpponentLeadsBadly);
        // Bar colours always match the value text colour of the same side.
        TeamBarColor = TeamColor;
        OpponentBarColor = OpponentColor;
    }

    public string LabelText { get; }
    public string TeamText { get; }
    public string OpponentText { get; }

    public double TeamShare { get; }
    public double OpponentShare { get; }

    public bool TeamLeads { get; }
    public bool OpponentLeads { get; }

    public bool IsMeasured { get; }

    public string TeamColor { get; }
    public string OpponentColor { get; }
    public string TeamBarColor { get; }
    public string OpponentBarColor { get; }

    /// <summary>
    /// Leading badly wins over leading, so a side flagged both ways gets the danger colour, not the
    /// accent colour.
    /// </summary>
    private static string ColorOf(bool leads, bool leadsBadly)
    {
        if (leadsBadly)
            return Themes.StatsPalette.DangerColor;
        return leads ? Themes.StatsPalette.AccentColor : Themes.StatsPalette.MutedTextColor;
    }

    /// <summary>
    /// Any metric without its own case, including CounterStrafe, uses the counter-strafe label key.
    /// </summary>
    private static string LabelKeyOf(FaceoffMetric metric)
        => metric switch
        {
            FaceoffMetric.OpeningDuels => "Stats_Faceoff_OpeningDuels",
            FaceoffMetric.TradeRate => "Stats_Faceoff_TradeRate",
            FaceoffMetric.EnemiesFlashed => "Stats_Faceoff_EnemiesFlashed",
            FaceoffMetric.BlindTime => "Stats_Faceoff_BlindTime",
            FaceoffMetric.FriendlyFlashes => "Stats_Faceoff_FriendlyFlashes",
            FaceoffMetric.UtilityDamage => "Stats_Faceoff_UtilityDamage",
            FaceoffMetric.WastedUtility => "Stats_Faceoff_WastedUtility",
            FaceoffMetric.MultiKills => "Stats_Faceoff_MultiKills",
            FaceoffMetric.Clutches => "Stats_Faceoff_Clutches",
            _ => "Stats_Faceoff_CounterStrafe",
        };
}

/// <summary>A single assessment line, already composed.</summary>
public sealed class FaceoffInsightViewModel
{
    public FaceoffInsightViewModel(FaceoffInsight insight)
    {
        // Every kind other than Flashes uses the wasted template with two money values. Flashes
        // uses four arguments: team and opponent counts first, then their seconds.
        Text = insight.Kind != FaceoffInsightKind.Flashes
            ? string.Format(PlayerProfileViewModel.Culture,
                PlayerProfileViewModel.Text("Stats_Faceoff_Insight_Wasted_Format"),
                FaceoffFormat.Value(insight.Team, LeaderValueKind.Money),
                FaceoffFormat.Value(insight.Opponent, LeaderValueKind.Money))
            : string.Format(PlayerProfileViewModel.Culture,
                PlayerProfileViewModel.Text("Stats_Faceoff_Insight_Flashes_Format"),
                FaceoffFormat.Value(insight.Team, LeaderValueKind.Count),
                FaceoffFormat.Value(insight.Opponent, LeaderValueKind.Count),
                FaceoffFormat.Value(insight.TeamSecondary, LeaderValueKind.Seconds),
                FaceoffFormat.Value(insight.OpponentSecondary, LeaderValueKind.Seconds));
    }

    public string Text { get; }
}

internal static class FaceoffFormat
{
    /// <summary>
    /// Every branch formats with the shared culture, so group separators follow it.
    /// </summary>
    internal static string Value(double value, LeaderValueKind kind) => kind switch
    {
        LeaderValueKind.SignedCount => value.ToString("+#,##0;-#,##0;0", PlayerProfileViewModel.Culture),
        LeaderValueKind.Percentage => PlayerProfileViewModel.Percent(value),
        LeaderValueKind.Seconds => string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Utility_Tile_Seconds_Format"),
            value.ToString("N0", PlayerProfileViewModel.Culture)),
        LeaderValueKind.Money => string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Utility_Tile_Money_Format"),
            value.ToString("N0", PlayerProfileViewModel.Culture)),
        _ => value.ToString("N0", PlayerProfileViewModel.Culture),
    };
}

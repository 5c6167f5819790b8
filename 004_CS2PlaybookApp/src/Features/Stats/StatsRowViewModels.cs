using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Stats;

/// <summary>
/// One row in the player-stats grid: a per-player performance snapshot.
/// </summary>
public sealed class PlayerStatsRowViewModel : ObservableObject
{
    private bool _isSelected;

    /// <summary>
    /// Throws on a null stats record, so every derived property below can read Stats without a null
    /// check; sideColor is stored as given and may be null.
    /// </summary>
    public PlayerStatsRowViewModel(PlayerMatchStats stats, string sideColor)
    {
        Stats = stats ?? throw new ArgumentNullException(nameof(stats));
        SideColor = sideColor;
    }

    public PlayerMatchStats Stats { get; }

    public string SideColor { get; }

    public string Nickname => Stats.Nickname;

    public string? AvatarUrl => Stats.AvatarUrl;
    public bool HasAvatar => !string.IsNullOrWhiteSpace(Stats.AvatarUrl);
    /// <summary>
    /// Takes the first character of the trimmed nickname, so "  ace" gives "A"; blank or null
    /// nicknames show "?" instead of throwing on an empty slice.
    /// </summary>
    public string InitialText => string.IsNullOrWhiteSpace(Stats.Nickname)
        ? "?"
        : Stats.Nickname.Trim()[..1].ToUpperInvariant();

    public string AdrText => Stats.AverageDamagePerRound.ToString("F0");

    public string HeadshotText => Stats.HeadshotPercentage.ToString("F0");

    /// <summary>Always shown, two decimals.</summary>
    public string RatingText => Stats.Rating.ToString("F2");

    /// <summary>"-" when zero.</summary>
    public string KastText => Stats.KASTPercentage > 0
        ? $"{Stats.KASTPercentage:F0}%"
        : "-";

    public string ImpactText => Stats.ImpactRating.ToString("F2");

    /// <summary>First kills and first deaths as "FK / FD".</summary>
    public string OpeningText => $"{Stats.FirstKills} / {Stats.FirstDeaths}";

    public string UtilityDamageText => Stats.UtilityDamage.ToString();

    public bool IsSelected
    {
        get => _isSelected;
        internal set => SetProperty(ref _isSelected, value);
    }

    public int FirstKills => Stats.FirstKills;

    public int FirstDeaths => Stats.FirstDeaths;

    public int ClutchesWon => Stats.ClutchesWon;

    /// <summary>
    /// A null rank and a rank of zero or below both count as having no rank.
    /// </summary>
    public bool HasRank => Stats.Rank is > 0;

    /// <summary>Rank with thousands separators, or "-" when unknown.</summary>
    public string RankText => Stats.Rank is { } rank ? $"{rank:N0}" : "-";

    /// <summary>
    /// Null and zero both count as no change, matching the "-" that RankChangeText shows for
    /// either.
    /// </summary>
    public bool HasRankChange => Stats.RankChange is { } change && change != 0;

    /// <summary>"+8" / "-8", or "-" when unchanged or unknown.</summary>
    public string RankChangeText => Stats.RankChange switch
    {
        > 0 => $"+{Stats.RankChange}",
        < 0 => $"{Stats.RankChange}",
        _ => "-"
    };

    /// <summary>
    /// Zero and null both fall to the muted colour, in step with RankChangeText.
    /// </summary>
    public string RankChangeColor => Stats.RankChange switch
    {
        > 0 => StatsPalette.SuccessColor,
        < 0 => StatsPalette.DangerColor,
        _ => StatsPalette.MutedTextColor
    };

    public int? Rank => Stats.Rank;
}

/// <summary>
/// One round of a Stats view, with its linked strat execution. The number and outcome
/// are never recomputed here — the domain owns both.
/// </summary>
public sealed class RoundRowViewModel : ObservableObject
{
    /// <summary>Gap before a round with the same outcome as the previous one.</summary>
    private const double SameStreakGap = 3;
    /// <summary>Gap before a round whose outcome differs from the previous one.</summary>
    private const double StreakBreakGap = 12;

    private readonly IReadOnlyList<Strat> _availableStrats;
    private StratExecution? _execution;
    private bool _isSelected;

    public RoundRowViewModel(Round round, StratExecution? execution, IReadOnlyList<Strat> availableStrats)
    {
        Round = round ?? throw new ArgumentNullException(nameof(round));
        _execution = execution;
        _availableStrats = availableStrats ?? throw new ArgumentNullException(nameof(availableStrats));

        // Localized text is resolved at bind time, so it is refreshed whenever the language changes.
        PropertyChangedEventManager.AddHandler(LocalizationManager.Instance, OnLocalizationPropertyChanged, string.Empty);
    }

    /// <summary>
    /// Every property that reads LocalizationManager is raised here, so a new localized property
    /// must be added to this list or it keeps the old language until rebound.
    /// </summary>
    private void OnLocalizationPropertyChanged(object? sender, EventArgs e)
    {
        OnPropertyChanged(nameof(ReasonText));
        OnPropertyChanged(nameof(TooltipText));
        OnPropertyChanged(nameof(LinkedSummaryText));
        OnPropertyChanged(nameof(SideText));
        OnPropertyChanged(nameof(BuyTypeText));
        OnPropertyChanged(nameof(OutcomeText));
        OnPropertyChanged(nameof(OutcomeLabelText));
    }

    /// <summary>
    /// Sets the gap before this round: none for the first round, a small one while the outcome
    /// repeats and a larger one where it changes.
    /// </summary>
    internal void PlaceAfter(RoundRowViewModel? previous)
    {
        // The first row gets 0; after that a win after a win gets 3 and a loss after a win gets
        // 12. Call in round order, because the gap depends on the row passed in.
        LeadingGap = previous is null
            ? 0
            : previous.Won == Won ? SameStreakGap : StreakBreakGap;
    }

    public Round Round { get; }

    public int Number => Round.Number;

    public bool Won => Round.WonByTrackedTeam;

    public Side TrackedSide => MatchSummary.TrackedSideOf(Round);

    public string SideColor => TeamRoster.ColorFor(TrackedSide);

    public string SideText => LocalizationManager.Instance[TrackedSide == Side.Terrorist ? "Stats_Side_T" : "Stats_Side_CT"];

    public RoundBuyType BuyType => Round.TeamBuyType;

    public string BuyTypeText => LocalizationManager.Instance[$"Stats_Buy_{Round.TeamBuyType}"];

    public string? EconomyColor => StatsPalette.EconomyColorFor(Round.TeamBuyType);

    public bool HasEconomyMarker => EconomyColor is not null;

    public double LeadingGap { get; private set; }

    /// <summary>"Won" / "Lost" — Round.WonByTrackedTeam already resolved the half flip, so this
    /// can never disagree with the scoreboard.</summary>
    public string OutcomeText => LocalizationManager.Instance[Won ? "Stats_Round_Won" : "Stats_Round_Lost"];

    public string OutcomeLabelText => LocalizationManager.Instance[Won ? "Stats_Round_WonLabel" : "Stats_Round_LostLabel"];

    /// <summary>
    /// The localized template takes three placeholders: the round number, the outcome word and the
    /// end reason.
    /// </summary>
    public string TooltipText => string.Format(LocalizationManager.Instance["Stats_Detail_RoundTooltip"], Number, OutcomeText, ReasonText);

    public string ReasonText => DomainLabels.Describe(Round.EndReason);

    public StratExecution? Execution
    {
        get => _execution;
        set
        {
            // IsLinked and LinkedSummaryText are computed from Execution, so they are raised only
            // when the value actually changes.
            if (SetProperty(ref _execution, value))
            {
                OnPropertyChanged(nameof(IsLinked));
                OnPropertyChanged(nameof(LinkedSummaryText));
            }
        }
    }

    public bool IsLinked => Execution is not null;

    public string LinkedSummaryText
    {
        get
        {
            var execution = Execution;
            if (execution is null)
                return LocalizationManager.Instance["Stats_Detail_NoStratLinked"];

            // The execution is copied to a local so both lookups see the same value even if
            // Execution is replaced during the read.
            var strat = _availableStrats.FirstOrDefault(candidate => candidate.Id == execution.StratId);
            var layer = strat?.Layers.FirstOrDefault(candidate => candidate.Id == execution.StratLayerId);
            // Both the strat and its layer must still exist in the available list; if either was
            // deleted, the row shows the "missing" text instead of a partial name.
            if (strat is not null && layer is not null)
                return $"{strat.Name} · {layer.Name}";

            return LocalizationManager.Instance["Stats_Detail_LinkedStratMissing"];
        }
    }

    public bool IsSelected
    {
        get => _isSelected;
        internal set => SetProperty(ref _isSelected, value);
    }
}

/// <summary>
/// The reason a team-scoped match library does not describe exactly one team, and the line
/// that says so.
/// </summary>
public static class MatchLibraryNotice
{
    /// <summary>The localization key of the notice a partition read owes the Stats screen, or
    /// null when there is nothing to say.</summary>
    /// <remarks>
    /// TeamEmpty is only reported on the team screen, and only when nothing was listed.
    /// </remarks>
    public static string? KeyFor(TeamPartitionRead read, bool teamScreen)
    {
        ArgumentNullException.ThrowIfNull(read);
        // Partial and the three failure outcomes always produce a key; any other outcome gives
        // null.
        return read.Outcome switch
        {
            TeamPartitionOutcome.Partial => "MatchLibrary_Notice_TeamPartial",
            TeamPartitionOutcome.TeamEmpty when teamScreen && read.Listed == 0 => "MatchLibrary_Notice_TeamEmpty",
            TeamPartitionOutcome.TeamUnreachable => "MatchLibrary_Notice_TeamUnreachable",
            TeamPartitionOutcome.SessionExpired => "MatchLibrary_Notice_SessionExpired",
            TeamPartitionOutcome.Forbidden => "MatchLibrary_Notice_Forbidden",
            _ => null
        };
    }

    /// <summary>The localized notice line, or an empty string. A partial read is formatted with
    /// the number of missing matches and the number of listed matches.</summary>
    public static string TextFor(TeamPartitionRead read, bool teamScreen)
    {
        var key = KeyFor(read, teamScreen);
        if (key is null)
            return string.Empty;

        var template = LocalizationManager.Instance[key];
        // Only the partial template takes arguments; every other notice is returned unformatted.
        if (read.Outcome != TeamPartitionOutcome.Partial)
            return template;

        // Missing is listed minus fetched, so 20 listed with 17 read formats as 3 and 20.
        return string.Format(System.Globalization.CultureInfo.CurrentCulture, template, read.Listed - read.Matches.Count, read.Listed);
    }
}

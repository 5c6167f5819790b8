using System.Windows.Controls;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Features.Stats.MatchDetail;

/// <summary>
/// The Highlights tab of the match window — the MVP hero beside its runners-up, the tracked team's best
/// individual result, and the who-led-each-statistic tiles.
/// </summary>
/// <remarks>
/// Everything it renders is a <see cref="MatchHighlights"/> value: under every player there is a
/// <see cref="PlayerMatchStats"/>, and that includes the MVP. The initial beside the hero is the fallback for a
/// player whose avatar is missing.
/// </remarks>
public partial class MatchHighlightsView : UserControl
{
    public MatchHighlightsView()
    {
        InitializeComponent();
    }
}

/// <summary>
/// The lobby's standout moments presented for display: the Most Valuable Player beside the rest of the ranked
/// lobby and, where the tracked team fielded one, that team's best player.
/// </summary>
public sealed class MatchHighlightsViewModel
{
    public MatchHighlightsViewModel(Match match)
    {
        ArgumentNullException.ThrowIfNull(match);
        _highlights = MatchHighlightsCalculator.Compute(match);

        var runnersUp = new List<HighlightRunnerUpViewModel>();
        // The MVP holds rank 1, so the first runner-up is 2; index 0 becomes "2.", index 1 becomes
        // "3.".
        runnersUp.AddRange(_highlights.RunnersUp.Select((player, index) => new HighlightRunnerUpViewModel(player, index + 2)));
        RunnersUp = runnersUp;

        var leaders = new List<LeaderTileViewModel>();
        leaders.AddRange(_highlights.Leaders.Select(tile => new LeaderTileViewModel(tile)));
        Leaders = leaders;
    }

    /// <summary>Whether somebody can be named at all.</summary>
    public bool HasPlayers => _highlights.HasPlayers;

    /// <summary>The MVP's name.</summary>
    public string MvpNameText => _highlights.Mvp?.Nickname ?? string.Empty;

    /// <summary>The MVP's monogram — what the avatar fallback shows.</summary>
    public string MvpInitialText => InitialOf(_highlights.Mvp?.Nickname);

    /// <summary>The MVP's avatar address.</summary>
    public string MvpAvatarUrl => _highlights.Mvp?.AvatarUrl ?? string.Empty;

    /// <summary>Whether there is any avatar to attempt — <c>false</c> shows the initial straight away.</summary>
    public bool MvpHasAvatar => !string.IsNullOrWhiteSpace(MvpAvatarUrl);

    /// <summary>What earned the MVP: side, KAST and kills.</summary>
    public string MvpContextText
    {
        get
        {
            var player = _highlights.Mvp;
            // With no MVP, each MVP text falls back to empty, and the rating falls back to "—", so
            // the view binds safely on an empty lobby.
            return player is null
                ? string.Empty
                : string.Format(
                    PlayerProfileViewModel.Culture,
                    PlayerProfileViewModel.Text("Stats_Highlights_MvpContext_Format"),
                    PlayerProfileViewModel.Text(player.IsTrackedTeam ? "Stats_Detail_TeamHeader" : "Stats_Detail_OpponentHeader"),
                    PlayerProfileViewModel.Percent(player.KASTPercentage),
                    player.Kills);
        }
    }

    /// <summary>The MVP's rating, two places.</summary>
    public string MvpRatingText => _highlights.Mvp?.Rating.ToString("F2", PlayerProfileViewModel.Culture) ?? "—";

    /// <summary>Every player below the MVP, in the ranked lobby's order.</summary>
    public IReadOnlyList<HighlightRunnerUpViewModel> RunnersUp { get; }

    /// <summary>Whether the tracked team fielded a best player to name.</summary>
    public bool HasBestTracked => _highlights.BestTracked is not null;

    /// <summary>The best tracked player's name.</summary>
    public string BestTrackedNameText => _highlights.BestTracked?.Nickname ?? string.Empty;

    /// <summary>Their rating and where that put them in the whole ranked lobby.</summary>
    public string BestTrackedDetailText
    {
        get
        {
            var player = _highlights.BestTracked;
            return player is null
                ? string.Empty
                : string.Format(
                    PlayerProfileViewModel.Culture,
                    PlayerProfileViewModel.Text("Stats_Highlights_BestTracked_Format"),
                    player.Rating.ToString("F2", PlayerProfileViewModel.Culture),
                    _highlights.BestTrackedLobbyRank);
        }
    }

    /// <summary>One tile per statistic — who posted the match's highest value for each.</summary>
    public IReadOnlyList<LeaderTileViewModel> Leaders { get; }

    /// <summary>
    /// The one-letter avatar fallback for a player with no usable portrait: the first letter of the name,
    /// upper-cased, or <c>?</c> for an empty one.
    /// </summary>
    internal static string InitialOf(string? nickname) =>
        string.IsNullOrWhiteSpace(nickname) ? "?" : nickname.Trim().Substring(0, 1).ToUpperInvariant();

    private readonly MatchHighlights _highlights;
}

/// <summary>
/// One runner-up row: where it ranks, who it is, which side, and the rating the ordering is by.
/// </summary>
public sealed class HighlightRunnerUpViewModel
{
    public HighlightRunnerUpViewModel(PlayerMatchStats player, int rank)
    {
        ArgumentNullException.ThrowIfNull(player);

        RankText = rank.ToString(PlayerProfileViewModel.Culture) + ".";
        NameText = player.Nickname;
        TeamText = PlayerProfileViewModel.Text(player.IsTrackedTeam ? "Stats_Detail_TeamHeader" : "Stats_Detail_OpponentHeader");
        RatingText = player.Rating.ToString("F2", PlayerProfileViewModel.Culture);
    }

    public string RankText { get; }
    public string NameText { get; }
    public string TeamText { get; }
    public string RatingText { get; }
}

/// <summary>
/// One "who led" tile: the statistic, its winner, and the amount — already reading-formatted, with the name in
/// the accent colour when the winner is on the tracked team (<see cref="IsTracked"/>). A statistic nobody in the
/// lobby measured reads "—".
/// </summary>
public sealed class LeaderTileViewModel
{
    public LeaderTileViewModel(LeaderTile tile)
    {
        LabelText = PlayerProfileViewModel.Text(LabelKeyOf(tile.Category));

        // A tile with no measurement or no player shows dashes in muted colour and never counts as
        // tracked.
        if (!tile.IsMeasured || tile.Player is null)
        {
            PlayerText = "—";
            ValueText = "—";
            IsTracked = false;
            PlayerColor = Themes.StatsPalette.MutedTextColor;
            return;
        }

        PlayerText = tile.Player.Nickname;
        // The value is formatted by the tile's own kind, so rates and counts each read in their
        // own format.
        ValueText = FaceoffFormat.Value(tile.Value, tile.Kind);
        IsTracked = tile.Player.IsTrackedTeam;
        PlayerColor = IsTracked ? Themes.StatsPalette.AccentColor : Themes.StatsPalette.TextColor;
    }

    public string LabelText { get; }
    public string PlayerText { get; }
    public string ValueText { get; }
    public bool IsTracked { get; }
    public string PlayerColor { get; }

    /// <summary>
    /// Any category not listed here, including ones added later, falls back to the unused-utility
    /// label.
    /// </summary>
    private static string LabelKeyOf(LeaderCategory category) => category switch
    {
        LeaderCategory.Kills => "Stats_Leader_Kills",
        LeaderCategory.Entries => "Stats_Leader_Opening",
        LeaderCategory.UtilityDamage => "Stats_Leader_UtilityDamage",
        LeaderCategory.PreviousEnemiesFlashed => "Stats_Leader_Flashed",
        LeaderCategory.TradeRate => "Stats_Leader_TradeRate",
        LeaderCategory.FlashingOpponents => "Stats_Leader_BlindTime",
        LeaderCategory.ClutchRate => "Stats_Leader_Clutches",
        LeaderCategory.KastRate => "Stats_Leader_Kast",
        _ => "Stats_Leader_UnusedUtility",
    };
}

/// <summary>
/// One factual observation as reading text, with its border and text colours — a positive note takes the
/// accent colour, any other the muted one.
/// </summary>
public sealed class NarrativeNoteViewModel
{
    public NarrativeNoteViewModel(NarrativeNote note)
    {
        ArgumentNullException.ThrowIfNull(note);

        // Streak notes fill in first round, last round and count; the second-half note fills in
        // count and total; any other kind is read as an opening note, which also names the player.
        Text = note.Kind switch
        {
            NarrativeKind.LosingStreak => string.Format(
                PlayerProfileViewModel.Culture,
                PlayerProfileViewModel.Text("Stats_Narrative_LosingStreak_Format"),
                note.FirstRound, note.LastRound, note.Count),
            NarrativeKind.WinningStreak => string.Format(
                PlayerProfileViewModel.Culture,
                PlayerProfileViewModel.Text("Stats_Narrative_WinningStreak_Format"),
                note.FirstRound, note.LastRound, note.Count),
            NarrativeKind.SecondHalfDrop => string.Format(
                PlayerProfileViewModel.Culture,
                PlayerProfileViewModel.Text("Stats_Narrative_SecondHalf_Format"),
                note.Count, note.Total),
            _ => string.Format(
                PlayerProfileViewModel.Culture,
                PlayerProfileViewModel.Text("Stats_Narrative_Opening_Format"),
                note.Count, note.Total, note.Player),
        };

        // Border and text share one colour, so a note's tone reads the same on both.
        BorderColor = note.IsPositive ? Themes.StatsPalette.AccentColor : Themes.StatsPalette.MutedTextColor;
        TextColor = note.IsPositive ? Themes.StatsPalette.AccentColor : Themes.StatsPalette.MutedTextColor;
    }

    public string Text { get; }
    public string BorderColor { get; }
    public string TextColor { get; }
}

using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Features.Stats.MatchDetail;

/// <summary>
/// The lobby as a spreadsheet: a line per player with every statistic the match records about
/// him, the player selected on the scoreboard marked; the team first, then the opponents.
/// </summary>
public sealed class PlayerMatchSheetViewModel
{
    public PlayerMatchSheetViewModel(Match match, PlayerMatchStats player)
    {
        ArgumentNullException.ThrowIfNull(match);
        ArgumentNullException.ThrowIfNull(player);
        TitleText = player.Nickname;
        Lines = [.. match.PlayerStats
            .OrderByDescending(line => line.IsTrackedTeam)
            .ThenByDescending(line => line.Rating)
            .Select(line => new PlayerMatchSheetLineViewModel(line, ReferenceEquals(line, player)))];
    }

    public string TitleText { get; }

    public IReadOnlyList<PlayerMatchSheetLineViewModel> Lines { get; }
}

/// <summary>One player's line of the sheet; a figure the match does not record reads "—".</summary>
public sealed class PlayerMatchSheetLineViewModel
{
    private readonly PlayerMatchStats _stats;

    public PlayerMatchSheetLineViewModel(PlayerMatchStats stats, bool isFocus)
    {
        _stats = stats ?? throw new ArgumentNullException(nameof(stats));
        IsFocus = isFocus;
    }

    /// <summary>The player selected on the scoreboard.</summary>
    public bool IsFocus { get; }

    public string NameText => _stats.Nickname;

    public string TeamText => PlayerProfileViewModel.Text(_stats.IsTrackedTeam ? "Stats_Detail_TeamHeader" : "Stats_Detail_OpponentHeader");

    public string KillsText => _stats.Kills.ToString(PlayerProfileViewModel.Culture);

    public string DeathsText => _stats.Deaths.ToString(PlayerProfileViewModel.Culture);

    public string AssistsText => _stats.Assists.ToString(PlayerProfileViewModel.Culture);

    /// <summary>Kills over deaths; a player who never died reads his kills.</summary>
    public string KillDeathText => (_stats.Deaths == 0 ? _stats.Kills : (double)_stats.Kills / _stats.Deaths)
        .ToString("F2", PlayerProfileViewModel.Culture);

    public string AdrText => _stats.AverageDamagePerRound.ToString("F0", PlayerProfileViewModel.Culture);

    public string HeadshotText => PlayerProfileViewModel.Percent(_stats.HeadshotPercentage);

    public string KastText => PlayerProfileViewModel.Percent(_stats.KASTPercentage);

    public string RatingText => _stats.Rating.ToString("F2", PlayerProfileViewModel.Culture);

    public string ImpactText => _stats.ImpactRating.ToString("F2", PlayerProfileViewModel.Culture);

    public string OpeningText => $"{_stats.FirstKills} / {_stats.FirstDeaths}";

    public string ClutchesText => _stats.ClutchesWon.ToString(PlayerProfileViewModel.Culture);

    public string UtilityDamageText => _stats.UtilityDamage.ToString(PlayerProfileViewModel.Culture);

    public string EnemiesFlashedText => Count(_stats.EnemiesFlashed);

    public string TeammatesFlashedText => Count(_stats.TeammatesFlashed);

    public string BlindTimeText => _stats.EnemyBlindSeconds is { } seconds
        ? FaceoffFormat.Value(seconds, LeaderValueKind.Seconds)
        : "—";

    public string UnusedUtilityText => _stats.UnusedUtilityValue is { } money
        ? FaceoffFormat.Value(money, LeaderValueKind.Money)
        : "—";

    /// <summary>Shots that hit over shots fired; "—" where no shot is recorded.</summary>
    public string AccuracyText => _stats is { ShotsFired: > 0 and var fired, ShotsHit: { } hit }
        ? PlayerProfileViewModel.Percent(100.0 * hit / fired)
        : "—";

    private static string Count(int? value) => value?.ToString(PlayerProfileViewModel.Culture) ?? "—";
}

/*
 * Turns one PlayerProfileMatch into the display strings, colours, bar fractions and sort keys of
 * one row in the match table, with no caching, so every property reads the wrapped match on each
 * access. Text is formatted with PlayerProfileViewModel.Culture and localized through
 * PlayerProfileViewModel.Text, and colours come from StatsPalette. Rating and ADR fall back to "—"
 * when the record has no trusted damage figure, and aim and utility do the same when it has no
 * scores. SortValueOf maps those same missing cases to negative infinity, so rows without a value
 * group together at one end when sorted.
 */
using System.Windows;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Features.Stats;

/// <summary>
/// One match row in the player profile's match table.
/// </summary>
public sealed class PlayerProfileMatchViewModel
{
    private readonly PlayerProfileMatch _match;

    public PlayerProfileMatchViewModel(PlayerProfileMatch match, MapDefinition? map)
    {
        // A null match is rejected, but the map may be null, in which case MapDisplayName falls
        // back to the match's raw map id.
        _match = match ?? throw new ArgumentNullException(nameof(match));
        Map = map;
    }

    public Guid MatchId => _match.MatchId;

    public MapDefinition? Map { get; }

    public string MapDisplayName => Map?.DisplayName ?? _match.MapId;

    public string DateText => _match.PlayedAt.ToString("d", PlayerProfileViewModel.Culture);

    /// <summary>
    /// An en dash separates the two sides, e.g. 13 and 9 give "13 – 9".
    /// </summary>
    public string ScoreText => $"{_match.ScoreFor} – {_match.ScoreAgainst}";

    public bool Won => _match.Won;

    public bool IsDraw => _match.IsDraw;

    /// <summary>WIN/LOSS(/DRAW) pill text, localized.</summary>
    public string ResultText => PlayerProfileViewModel.Text(_match.Won
        ? "Stats_Trends_Result_Win"
        : _match.IsDraw ? "Stats_Trends_Result_Draw" : "Stats_Trends_Result_Loss");
    /// <summary>
    /// Won is tested before IsDraw, the same order as ResultText, so the pill's colour always
    /// matches its text.
    /// </summary>
    public string ResultColor => _match.Won
        ? StatsPalette.SuccessColor
        : _match.IsDraw ? StatsPalette.MutedTextColor : StatsPalette.DangerColor;

    public string TooltipText => string.Format(PlayerProfileViewModel.Culture,
        PlayerProfileViewModel.Text("Stats_Trends_Result_Tooltip_Format"),
        MapDisplayName,
        ScoreText);

    /// <summary>
    /// With trusted damage, a rating of 1.234 is rendered as "1.23" and placed into the localized
    /// short format.
    /// </summary>
    public string RatingText => !_match.HasTrustedDamage
        ? "—"
        : string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Trends_Rating_Short_Format"), _match.Rating.ToString("F2", PlayerProfileViewModel.Culture));

    /// <summary>Semantic tier so the grid's one loud value carries meaning rather than just shouting;
    /// muted when the record carries no trusted damage figure.</summary>
    public string RatingColor => !_match.HasTrustedDamage
        ? StatsPalette.MutedTextColor
        : StatsPalette.RatingColorFor(_match.Rating);

    public string AdrText => !_match.HasTrustedDamage
        ? "—"
        : string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Trends_Adr_Short_Format"), _match.AverageDamagePerRound.ToString("F0", PlayerProfileViewModel.Culture));

    public string RatingValueText => !_match.HasTrustedDamage ? "—" : _match.Rating.ToString("F2", PlayerProfileViewModel.Culture);
    public string AdrValueText => !_match.HasTrustedDamage ? "—" : _match.AverageDamagePerRound.ToString("F0", PlayerProfileViewModel.Culture);

    public string KillsText => _match.Kills.ToString(PlayerProfileViewModel.Culture);
    public string DeathsText => _match.Deaths.ToString(PlayerProfileViewModel.Culture);
    public string KdText => _match.KillDeathRatio.ToString("F2", PlayerProfileViewModel.Culture);

    /// <summary>A null or zero rank change shows no badge rather than a misleading "0".</summary>
    public int? Rank => _match.Rank;

    /// <summary>
    /// The two-section format puts a sign on both sides and groups thousands, e.g. 1234 gives
    /// "+1,234" and -15 gives "-15" (the group separator follows Culture); null and zero give an
    /// empty string.
    /// </summary>
    public string RankChangeText => _match.RankChange is { } change and not 0
        ? change.ToString("+#,##0;-#,##0", PlayerProfileViewModel.Culture)
        : string.Empty;

    public bool HasRankChange => _match.RankChange is { } change && change != 0;

    /// <summary>
    /// A missing change is coloured as if it were zero.
    /// </summary>
    public string RankChangeColor => StatsPalette.DeltaColorFor(_match.RankChange ?? 0);

    public string RankChangeValueText => HasRankChange ? RankChangeText : "—";
    /// <summary>Without a rank change the "—" is drawn muted.</summary>
    public string RankChangeValueColor => HasRankChange ? RankChangeColor : StatsPalette.MutedTextColor;

    public bool HasScores => _match.HasScores;

    public string AimScoreText => HasScores
        ? _match.AimScore.ToString("F0", PlayerProfileViewModel.Culture)
        : "—";

    /// <summary>
    /// The score is read as a 0–100 value and scaled to a 0–1 bar fraction, e.g. 73 gives 0.73 and
    /// 120 is clamped to 1; without scores the bar is empty.
    /// </summary>
    public double AimProgress => HasScores ? Math.Clamp(_match.AimScore / 100, 0, 1) : 0;

    public string AimColor => StatsPalette.BarTierColorFor(_match.AimScore);

    public string UtilityScoreText => HasScores
        ? _match.UtilityScore.ToString("F0", PlayerProfileViewModel.Culture)
        : "—";

    public double UtilityProgress => HasScores ? Math.Clamp(_match.UtilityScore / 100, 0, 1) : 0;

    public string UtilityColor => StatsPalette.BarTierColorFor(_match.UtilityScore);

    /// <summary>Sort key for the matching <see cref="MatchColumn"/>. Date sorts by the instant
    /// itself rather than <see cref="DateText"/>.</summary>
    internal DateTimeOffset PlayedAt => _match.PlayedAt;

    /// <summary>
    /// Date sorts by Unix seconds and Score by the margin, e.g. 13–9 gives 4. Missing rank, rating,
    /// ADR or scores, and any unlisted column, give negative infinity, which sorts below every real
    /// value.
    /// </summary>
    internal double SortValueOf(MatchColumn column) => column switch
    {
        MatchColumn.Date => _match.PlayedAt.ToUnixTimeSeconds(),
        MatchColumn.Score => _match.ScoreFor - _match.ScoreAgainst,
        MatchColumn.Rank => _match.Rank ?? double.NegativeInfinity,
        MatchColumn.RankChange => _match.RankChange ?? double.NegativeInfinity,
        MatchColumn.Rating => _match.HasTrustedDamage ? _match.Rating : double.NegativeInfinity,
        MatchColumn.Kills => _match.Kills,
        MatchColumn.Deaths => _match.Deaths,
        MatchColumn.KillDeath => _match.KillDeathRatio,
        MatchColumn.Adr => _match.HasTrustedDamage ? _match.AverageDamagePerRound : double.NegativeInfinity,
        MatchColumn.Aim => _match.HasScores ? _match.AimScore : double.NegativeInfinity,
        MatchColumn.Utility => _match.HasScores ? _match.UtilityScore : double.NegativeInfinity,
        _ => double.NegativeInfinity,
    };
}

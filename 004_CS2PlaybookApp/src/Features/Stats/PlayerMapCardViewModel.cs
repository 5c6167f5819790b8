using CS2Playbook.App.Themes;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Stats;

/// <summary>
/// One map's card in the player profile's 'Trends' tab: the map's name, the win rate with its
/// grade colour, and four figures measured against the player's own average.
/// </summary>
public sealed class PlayerMapCardViewModel
{
    private readonly PlayerMapProfile _map;

    public PlayerMapCardViewModel(
        PlayerMapProfile map,
        MapDefinition? definition,
        PlayerProfile profile,
        PlayerMapDeviationScale scale)
    {
        _map = map ?? throw new ArgumentNullException(nameof(map));
        ArgumentNullException.ThrowIfNull(profile);
        ArgumentNullException.ThrowIfNull(scale);
        Map = definition;
        Metrics = new[]
        {
            new PlayerMapMetricViewModel(
                PlayerProfileViewModel.Text("Stats_Trends_WinRate"),
                map.WinRate - profile.WinRate,
                scale.WinRate,
                "+0;-0;0"),
            new PlayerMapMetricViewModel(
                PlayerProfileViewModel.Text("Stats_Trends_ColumnKd"),
                map.KillDeathRatio - profile.KillDeathRatio,
                scale.KillDeathRatio,
                "+0.00;-0.00;0.00"),
            new PlayerMapMetricViewModel(
                PlayerProfileViewModel.Text("Stats_Trends_Rating"),
                map.Rating - profile.Rating,
                scale.Rating,
                "+0.00;-0.00;0.00",
                map.HasTrustedDamage),
            new PlayerMapMetricViewModel(
                PlayerProfileViewModel.Text("Stats_Detail_ColumnAdr"),
                map.AverageDamagePerRound - profile.AverageDamagePerRound,
                scale.AverageDamagePerRound,
                "+0;-0;0",
                map.HasTrustedDamage)
        };
    }

    /// <summary>The map's catalogue entry, or <c>null</c> where the map is not known to the app.</summary>
    public MapDefinition? Map { get; }

    /// <summary>
    /// A map missing from the catalogue is shown under its raw id.
    /// </summary>
    public string MapDisplayName => Map?.DisplayName ?? _map.MapId;

    public string WinRateText => PlayerProfileViewModel.Percent(_map.WinRate);

    /// <summary>How far the win-rate bar fills, the win rate itself being a percentage.</summary>
    public double WinRateProgress => Math.Clamp(_map.WinRate / 100, 0, 1);

    /// <summary>The grade colour the win rate is drawn in.</summary>
    public string WinRateColor => StatsPalette.GradeColorFor(PlayerSkillScore.GradeOf(_map.WinRate));

    public string MatchesText => _map.MatchesPlayed.ToString(PlayerProfileViewModel.Culture);

    public string RecordText => PlayerProfileViewModel.RecordOf(_map.Wins, _map.Losses, _map.Draws);

    public IReadOnlyList<PlayerMapMetricViewModel> Metrics { get; }
}

/// <summary>
/// One figure of a <see cref="PlayerMapCardViewModel"/>, measured against the player's own
/// average across all maps — a bar row set either side of its centre.
/// </summary>
public sealed class PlayerMapMetricViewModel
{
    /// <summary>Where the bar rests, the player's own average on the map.</summary>
    public const double Origin = 0.5;

    public PlayerMapMetricViewModel(string label, double delta, double scale, string format, bool hasValue = true)
    {
        LabelText = label;
        HasValue = hasValue;
        // Delta is forced to 0 when there is no value, so anything reading it sees no deviation
        // rather than a figure that was not recorded.
        Delta = hasValue ? delta : 0;
        DeltaText = hasValue ? delta.ToString(format, PlayerProfileViewModel.Culture) : "—";
        // Where the profile records nothing, the bar rests at the origin: there is no deviation
        // to draw.
        Progress = !hasValue || scale <= 0
            ? Origin
            : Origin + (Math.Clamp(delta / scale, -1, 1) * Origin);
    }

    public string LabelText { get; }

    /// <summary><c>false</c> where the figure is not recorded for this map at all.</summary>
    public bool HasValue { get; }

    /// <summary>The map's value against the player's own average, in the figure's own units.</summary>
    public double Delta { get; }

    public string DeltaText { get; }

    /// <summary>
    /// Where the bar's end sits, from <see cref="Origin"/> across its whole travel.
    /// </summary>
    public double Progress { get; }

    public string DeltaColor => HasValue ? StatsPalette.DeltaColorFor(Delta, lowerIsBetter: false) : StatsPalette.MutedTextColor;
}

/// <summary>
/// What a full deviation bar stands for, taken across all of a player's maps — the largest
/// deviation of each metric.
/// </summary>
public sealed class PlayerMapDeviationScale
{
    public static PlayerMapDeviationScale Measure(PlayerProfile profile)
    {
        ArgumentNullException.ThrowIfNull(profile);
        return new PlayerMapDeviationScale
        {
            WinRate = Largest(profile, map => map.WinRate - profile.WinRate),
            KillDeathRatio = Largest(profile, map => map.KillDeathRatio - profile.KillDeathRatio),
            Rating = Largest(profile, map => map.Rating - profile.Rating, map => map.HasTrustedDamage),
            AverageDamagePerRound = Largest(profile, map => map.AverageDamagePerRound - profile.AverageDamagePerRound, map => map.HasTrustedDamage)
        };
    }

    public double WinRate { get; init; }

    public double KillDeathRatio { get; init; }

    public double Rating { get; init; }

    public double AverageDamagePerRound { get; init; }

    private static double Largest(
        PlayerProfile profile,
        Func<PlayerMapProfile, double> deviation,
        Func<PlayerMapProfile, bool>? measurable = null)
    {
        // The filtered case is materialised to a list so Count can be taken. The unfiltered case
        // uses ByMap as it stands.
        var maps = measurable == null
            ? profile.ByMap
            : profile.ByMap.Where(measurable).ToList();
        // An empty set gives 0 rather than letting Max throw on no elements. A metric card reads a
        // scale of 0 as "nothing to measure" and leaves its bar at the origin.
        return maps.Count == 0 ? 0 : maps.Max(map => Math.Abs(deviation(map)));
    }
}

/// <summary>
/// One hit region's share of a player's <see cref="PlayerProfile.RelevantDamageShare"/> — its
/// label, the percentage and the fraction of the bar it fills.
/// </summary>
public sealed class HitRegionRowViewModel
{
    public HitRegionRowViewModel(HitRegionShare share)
    {
        Share = share ?? throw new ArgumentNullException(nameof(share));
    }

    public HitRegionShare Share { get; }

    public string RegionText => PlayerProfileViewModel.Text(Share.Region switch
    {
        HitRegion.Head => "Stats_Trends_HitRegion_Head",
        HitRegion.Chest => "Stats_Trends_HitRegion_Chest",
        HitRegion.Stomach => "Stats_Trends_HitRegion_Stomach",
        HitRegion.Arms => "Stats_Trends_HitRegion_Arms",
        HitRegion.Legs => "Stats_Trends_HitRegion_Legs",
        _ => "Stats_Trends_HitRegion_Other"
    });

    public string ShareText => PlayerProfileViewModel.Percent(Share.Share);

    /// <summary>
    /// How far the bar fills; a share of 50 percent or more fills it.
    /// </summary>
    public double ShareProgress => Math.Clamp(Share.Share / 50, 0, 1);

    /// <summary>The head is drawn in the success colour; the other regions as a neutral bar.</summary>
    public string BarColor => Share.Region == HitRegion.Head
        ? StatsPalette.SuccessColor
        : StatsPalette.NeutralBarColor;
}

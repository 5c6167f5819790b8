using System.Globalization;
using System.Windows.Media;
using CS2Playbook.App.Charts;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Features.Stats;

/// <summary>
/// One player's profile pane: the headline figures, the skill radar, the maps measured against the
/// player's own average, where the damage lands, the seasons with the Premier rating across the
/// career, and the match table sorted by any <see cref="MatchColumn"/>. Its static helpers format
/// every Stats figure in the app's language.
/// </summary>
public sealed class PlayerProfileViewModel : ObservableObject
{
    private readonly PlayerProfile _profile;
    private readonly IReadOnlyList<PlayerProfileMatchViewModel> _matches;
    private IReadOnlyList<PlayerProfileMatchViewModel> _sortedMatches = [];
    private PlayerSkillViewModel? _selectedSkill;
    private bool _showsCompetitive;
    private MatchColumn _sortColumn = MatchColumn.Date;
    private bool _isSortAscending;

    public PlayerProfileViewModel(PlayerProfile profile, IReadOnlyList<MapDefinition> maps)
    {
        _profile = profile ?? throw new ArgumentNullException(nameof(profile));
        ArgumentNullException.ThrowIfNull(maps);

        // One radar axis per skill, in the same order, so each corner takes its own axis.
        Radar = SkillRadar.Project(profile.Skills);
        var selectSkill = new SimpleCommand(parameter => SelectedSkill = parameter as PlayerSkillViewModel);
        Skills = [.. profile.Skills.Select((score, index) => new PlayerSkillViewModel(score, profile, Radar.Axes[index], selectSkill))];
        RadarRings = [.. Radar.Rings.Select(ring => new PointCollection(ring))];
        RadarScore = new PointCollection(Radar.Score);

        var scale = PlayerMapDeviationScale.Measure(profile);
        Maps = [.. profile.ByMap.Select(map => new PlayerMapCardViewModel(map, MapOf(maps, map.MapId), profile, scale))];
        HitRegions = [.. profile.RelevantDamageShare.Select(share => new HitRegionRowViewModel(share))];

        var selectSeason = new SimpleCommand(parameter => SelectSeason(parameter as PlayerSeasonViewModel));
        Seasons = [.. profile.Seasons.Select(season => new PlayerSeasonViewModel(season, maps, () => _showsCompetitive, selectSeason))];
        RankHistory = RankChart.Project(profile.Seasons);
        RankRegions = [.. RankHistory.Regions.Select(region => new RankRegionViewModel(region, new PointCollection(region.Points)))];

        _matches = [.. profile.Matches.Select(match => new PlayerProfileMatchViewModel(match, MapOf(maps, match.MapId)))];
        SortMatchesCommand = new SimpleCommand(parameter =>
        {
            if (parameter is MatchColumn column) SortBy(column);
        });
        ToggleCompetitiveCommand = new SimpleCommand(_ => ShowsCompetitive = !ShowsCompetitive);
        ApplySort();
        SelectedSkill = Skills.FirstOrDefault(skill => skill.HasValue);
    }

    /// <summary>The app's culture, which every Stats figure is formatted in.</summary>
    public static CultureInfo Culture => LocalizationManager.Instance.CurrentCulture;

    /// <summary>The localized string of <paramref name="key"/>.</summary>
    public static string Text(string key) => LocalizationManager.Instance[key];

    /// <summary>A 0–100 figure as a whole percentage, as the language writes it: 54.4 gives "54 %" in French.</summary>
    public static string Percent(double value) => string.Format(Culture, Text("Stats_Percent_Format"), value);

    /// <summary>The name of a skill grade.</summary>
    public static string GradeText(PlayerSkillGrade grade) => Text("Stats_Trends_Grade_" + grade);

    /// <summary>Wins and losses, with the draws only where there are any.</summary>
    public static string RecordOf(int wins, int losses, int draws) => draws == 0
        ? string.Format(Culture, Text("Stats_Trends_Record_Format"), wins, losses)
        : string.Format(Culture, Text("Stats_Trends_Record_Draws_Format"), wins, losses, draws);

    public string NicknameText => _profile.Nickname;

    public bool HasMatches => _profile.MatchesPlayed > 0;

    public string MatchesText => _profile.MatchesPlayed.ToString(Culture);

    public string WinRateText => Percent(_profile.WinRate);

    public string KillDeathText => _profile.KillDeathRatio.ToString("F2", Culture);

    public string RatingText => _profile.Rating.ToString("F2", Culture);

    public string AdrText => _profile.AverageDamagePerRound.ToString("F0", Culture);

    public string HeadshotText => Percent(_profile.HeadshotPercentage);

    public SkillRadarGeometry Radar { get; }

    public IReadOnlyList<PointCollection> RadarRings { get; }

    /// <summary>The filled reading; drawn only where <see cref="SkillRadarGeometry.HasScore"/>.</summary>
    public PointCollection RadarScore { get; }

    public IReadOnlyList<PlayerSkillViewModel> Skills { get; }

    /// <summary>The skill whose evidence is shown below the radar.</summary>
    public PlayerSkillViewModel? SelectedSkill
    {
        get => _selectedSkill;
        private set
        {
            var previous = _selectedSkill;
            if (SetProperty(ref _selectedSkill, value))
            {
                if (previous is not null) previous.IsSelected = false;
                if (value is not null) value.IsSelected = true;
            }
        }
    }

    public IReadOnlyList<PlayerMapCardViewModel> Maps { get; }

    public bool HasMaps => Maps.Count > 0;

    public IReadOnlyList<HitRegionRowViewModel> HitRegions { get; }

    public bool HasHitRegions => HitRegions.Count > 0;

    public IReadOnlyList<PlayerSeasonViewModel> Seasons { get; }

    public bool HasSeasons => Seasons.Count > 0;

    /// <summary>Whether the seasons show the Competitive rank (per map) rather than the Premier rating.</summary>
    public bool ShowsCompetitive
    {
        get => _showsCompetitive;
        private set
        {
            if (SetProperty(ref _showsCompetitive, value))
            {
                foreach (var season in Seasons) season.Refresh();
            }
        }
    }

    public SimpleCommand ToggleCompetitiveCommand { get; }

    public RankChartGeometry RankHistory { get; }

    public IReadOnlyList<RankRegionViewModel> RankRegions { get; }

    /// <summary>The match table in the order of the column last picked, newest first at the start.</summary>
    public IReadOnlyList<PlayerProfileMatchViewModel> Matches
    {
        get => _sortedMatches;
        private set => SetProperty(ref _sortedMatches, value);
    }

    /// <summary>Sorts the table by the <see cref="MatchColumn"/> given; the same column again flips the direction.</summary>
    public SimpleCommand SortMatchesCommand { get; }

    private void SortBy(MatchColumn column)
    {
        // Another column starts from the highest (or newest) value.
        if (column == _sortColumn)
        {
            _isSortAscending = !_isSortAscending;
        }
        else
        {
            _sortColumn = column;
            _isSortAscending = false;
        }
        ApplySort();
    }

    private void ApplySort() => Matches = _isSortAscending
        ? [.. _matches.OrderBy(match => match.SortValueOf(_sortColumn))]
        : [.. _matches.OrderByDescending(match => match.SortValueOf(_sortColumn))];

    private void SelectSeason(PlayerSeasonViewModel? selected)
    {
        foreach (var season in Seasons) season.IsSelected = ReferenceEquals(season, selected);
    }

    private static MapDefinition? MapOf(IReadOnlyList<MapDefinition> maps, string mapId) =>
        maps.FirstOrDefault(map => string.Equals(map.Id, mapId, StringComparison.OrdinalIgnoreCase));
}

/// <summary>One season's region of the rating chart, with its charted points as a line to draw.</summary>
public sealed record RankRegionViewModel(RankChartRegion Region, PointCollection Line);

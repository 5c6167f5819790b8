using System.Collections.ObjectModel;
using System.Linq;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Stats;

/// <summary>
/// A season of the player profile: its period, the matches it holds and the player's record in it.
/// The rank is per platform, shown for either Competitive or Premier.
/// </summary>
public sealed class PlayerSeasonViewModel : ObservableObject
{
    /// <summary>The win rate at which a season's record reads as good, and the one below which it reads as poor.</summary>
    private const double GoodWinRate = 60;

    private const double PoorWinRate = 45;

    private readonly PlayerSeason _season;
    private readonly Func<bool> _showsCompetitive;
    private bool _isSelected;

    public PlayerSeasonViewModel(
        PlayerSeason season,
        IReadOnlyList<MapDefinition> maps,
        Func<bool> showsCompetitive,
        SimpleCommand select)
    {
        _season = season ?? throw new ArgumentNullException(nameof(season));
        _showsCompetitive = showsCompetitive ?? throw new ArgumentNullException(nameof(showsCompetitive));
        // maps is only read while building CompetitiveMaps and is not kept.
        ArgumentNullException.ThrowIfNull(maps);
        SelectCommand = select ?? throw new ArgumentNullException(nameof(select));

        // Season maps are matched to the catalogue by exact, case-sensitive id. One not found gets
        // a null entry and is named by its id. The list is built once, so later changes to maps or
        // to the season's maps are not picked up.
        CompetitiveMaps = new ReadOnlyCollection<PlayerSeasonMapViewModel>(
            season.CompetitiveMaps
                .Select(map => new PlayerSeasonMapViewModel(
                    map,
                    maps.FirstOrDefault(candidate => string.Equals(candidate.Id, map.MapId, StringComparison.Ordinal))))
                .ToList());
    }

    /// <summary>The Operation number, a count rather than a translated name.</summary>
    public int Number => _season.Number;

    public string NameText => string.Format(
        PlayerProfileViewModel.Culture,
        PlayerProfileViewModel.Text("Stats_Trends_Season_Format"),
        _season.Number);

    public string PeriodText
    {
        get
        {
            var culture = PlayerProfileViewModel.Culture;
            var start = _season.Start.ToString("MMM", culture);
            var end = _season.End.ToString("MMM yyyy", culture);
            // The year is shown once when both ends fall in the same year, as "Mar → Jun 2024".
            // Otherwise both ends carry it, as "Nov 2023 → Feb 2024".
            return _season.Start.Year == _season.End.Year
                ? start + " → " + end
                : _season.Start.ToString("MMM yyyy", culture) + " → " + end;
        }
    }

    public string MatchesText => string.Format(
        PlayerProfileViewModel.Culture,
        PlayerProfileViewModel.Text("Stats_Trends_Season_Matches_Format"),
        _season.MatchesPlayed);

    public string WinRateText => string.Format(
        PlayerProfileViewModel.Culture,
        PlayerProfileViewModel.Text("Stats_Trends_Season_WinRate_Format"),
        PlayerProfileViewModel.Percent(_season.WinRate));

    /// <summary>
    /// Bands: 60 and above is good, under 45 is poor, and everything from 45 up to below 60,
    /// including exactly 45, is neutral.
    /// </summary>
    public string WinRateColor => _season.WinRate switch
    {
        >= GoodWinRate => StatsPalette.SuccessColor,
        < PoorWinRate => StatsPalette.DangerColor,
        _ => StatsPalette.TextColor
    };

    /// <summary>The platform the rank below is taken on.</summary>
    public string PlatformLabelText => PlayerProfileViewModel.Text(
        _showsCompetitive() ? "Stats_Trends_Competitive_Short" : "Stats_Trends_Premier");

    /// <summary>
    /// The bottom of the player's rank in the season, on the platform shown; <see langword="null"/>
    /// where there is no entry for that platform.
    /// </summary>
    public int? Minimum => Platform?.Minimum;

    /// <summary>The top of the rank's band on that platform.</summary>
    public int? Maximum => Platform?.Maximum;

    /// <summary>
    /// Where they recorded a season but no rank on the platform shown, so read as unranked rather
    /// than not having played it.
    /// </summary>
    public bool ShowsUnranked => Platform is { HasRank: false };

    /// <summary>Whether there is a rank on the platform shown at all.</summary>
    public bool HasPlatform => Platform is not null;

    /// <summary>The competitive maps the season shows a rank on.</summary>
    public IReadOnlyList<PlayerSeasonMapViewModel> CompetitiveMaps { get; }

    /// <summary><c>true</c> where the season holds matches on a map the player's rank is shown for.</summary>
    public bool HasCompetitiveMaps => CompetitiveMaps.Count > 0;

    public SimpleCommand SelectCommand { get; }

    /// <summary>Whether the season is selected.</summary>
    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            // SetProperty reports false when the value is unchanged, so reselecting raises no
            // extra ShowsMaps notice.
            if (SetProperty(ref _isSelected, value))
            {
                // Only a competitive season shows its maps, and only once selected.
                OnPropertyChanged(nameof(ShowsMaps));
            }
        }
    }

    /// <summary>Whether the season's competitive maps are shown below it.</summary>
    public bool ShowsMaps => _isSelected && _showsCompetitive();

    /// <summary>
    /// Called after the Competitive or Premier choice changes, so the rank shown here follows it.
    /// </summary>
    public void Refresh()
    {
        OnPropertyChanged(nameof(PlatformLabelText));
        OnPropertyChanged(nameof(Minimum));
        OnPropertyChanged(nameof(Maximum));
        OnPropertyChanged(nameof(ShowsUnranked));
        OnPropertyChanged(nameof(HasPlatform));
        // ShowsMaps depends on the platform choice as well as on selection, so it must be raised
        // here too and not only from IsSelected.
        OnPropertyChanged(nameof(ShowsMaps));
    }

    /// <summary>
    /// Looked up on every read, calling _showsCompetitive each time, so nothing goes stale after a
    /// switch. Refresh only has to raise the change notices. If Platforms holds two entries for the
    /// same platform, the first one wins.
    /// </summary>
    private PlayerSeasonPlatformRank? Platform => _season.Platforms.FirstOrDefault(platform =>
        platform.Platform == (_showsCompetitive() ? MatchPlatform.Competitive : MatchPlatform.Premier));
}

/// <summary>
/// One competitive map's rank within a <see cref="PlayerSeasonViewModel"/>, named where the map is
/// in the app's catalogue.
/// </summary>
public sealed class PlayerSeasonMapViewModel
{
    public PlayerSeasonMapViewModel(PlayerSeasonMapRank rank, MapDefinition? map)
    {
        ArgumentNullException.ThrowIfNull(rank);
        Map = map;
        MapDisplayName = map?.DisplayName ?? rank.MapId;
        SkillGroup = rank.SkillGroup;
    }

    /// <summary>The map's catalogue entry, or <c>null</c> where it is not known to the app.</summary>
    public MapDefinition? Map { get; }

    public string MapDisplayName { get; }

    public int SkillGroup { get; }
}

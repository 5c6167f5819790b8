using CS2Playbook.App.Features.Library;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Viewer;

/// <summary>
/// A map card on the Viewer's root: one map, the counters of its strats per side and of its
/// favourites (each opening its branch), and how many concern the role on screen.
/// </summary>
public sealed class ViewerMapCardViewModel
{
    /// <summary>Strats with at least one sequence for the role on screen; null while no role is known.</summary>
    private readonly int? _yours;
    private readonly string _roleLabel;
    private readonly ViewerCardFilter _filter;

    public ViewerMapCardViewModel(
        MapDefinition map,
        int terrorist,
        int counterTerrorist,
        int favourites,
        int? yours,
        string roleLabel,
        ViewerCardFilter filter)
    {
        Map = map ?? throw new ArgumentNullException(nameof(map));
        Terrorist = new ViewerSideCounterViewModel(Side.Terrorist, terrorist, new LibraryBranchKey(map.Id, Side.Terrorist), false);
        CounterTerrorist = new ViewerSideCounterViewModel(Side.CounterTerrorist, counterTerrorist, new LibraryBranchKey(map.Id, Side.CounterTerrorist), false);
        // The favourites counter opens the map with the favourites filter on; its branch only
        // carries the map.
        Favourites = new ViewerSideCounterViewModel(null, favourites, new LibraryBranchKey(map.Id, Side.Terrorist), true);
        _yours = yours;
        _roleLabel = roleLabel ?? string.Empty;
        _filter = filter;
    }

    public MapDefinition Map { get; }

    public string MapDisplayName => Map.DisplayName;

    public ViewerSideCounterViewModel Terrorist { get; }

    public ViewerSideCounterViewModel CounterTerrorist { get; }

    public ViewerSideCounterViewModel Favourites { get; }

    public bool HasFavourites => Favourites.Count > 0;

    public bool HasYours => _yours is not null;

    public string YoursText => _yours is { } count
        ? string.Format(LocalizationManager.Instance.CurrentCulture, LocalizationManager.Instance["Viewer_Card_Yours_Format"], count, _roleLabel)
        : string.Empty;

    /// <summary>Says what the counts are limited to; empty when nothing filters them.</summary>
    public string FilterText => _filter switch
    {
        ViewerCardFilter.Favourites => LocalizationManager.Instance["Viewer_Card_Filter_Favourites"],
        ViewerCardFilter.Search => LocalizationManager.Instance["Viewer_Card_Filter_Search"],
        _ => string.Empty,
    };

    public bool HasFilter => _filter != ViewerCardFilter.None;
}

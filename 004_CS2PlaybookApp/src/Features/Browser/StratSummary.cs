using CS2Playbook.App.Features.Library;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Browser;

/// <summary>
/// Browser row projection for one stored player-facing strategy.
/// </summary>
public sealed class StratSummary : CS2Playbook.App.Mvvm.ObservableObject
{
    private bool _isFavourite;
    private DateTimeOffset? _lastOpenedUtc;
    private bool _isTonight;
    private bool _canDesignateTonight;

    /// <summary>
    /// Initializes a new browser row for a strat on catalogued or user-imported map data.
    /// </summary>
    public StratSummary(Strat strat, MapDefinition? map, bool isFavourite = false, DateTimeOffset? lastOpenedUtc = null)
    {
        Strat = strat ?? throw new ArgumentNullException(nameof(strat));
        Map = map;
        _isFavourite = isFavourite;
        _lastOpenedUtc = lastOpenedUtc;

        // The timeline below indexes tempos by layer position, so this must return exactly one
        // entry per layer in the same order as Strat.Layers, or the Select would throw or pair a
        // tempo with the wrong layer.
        var tempos = StratTempo.Resolve(Strat.Layers, Strat.Playback);
        // Built once here and never rebuilt, so the strip reflects the strat as passed in. A later
        // edit needs a new StratSummary rather than a property change.
        Timeline =
        [
            .. Strat.Layers.Select((layer, index) => new StratTimelineEntry(
                tempos[index],
                layer.Name,
                [
                    .. layer.Lineups.Select(lineup => lineup.Grenade).Distinct().OrderBy(grenade => grenade)
                        .Select(grenade => new GrenadeNodeIcon(grenade, Strat.Side)),
                ])),
        ];
    }

    /// <summary>True when the strat is pinned to the shared favourites album.</summary>
    public bool IsFavourite
    {
        get => _isFavourite;
        set => SetProperty(ref _isFavourite, value);
    }

    /// <summary>True when this strat is the team's designated tonight strat.</summary>
    public bool IsTonight
    {
        get => _isTonight;
        set
        {
            // ShowsSetTonight and ShowsClearTonight are computed and have no field of their own.
            // They only refresh in bindings if change is raised for them whenever either input
            // flag actually changes.
            if (SetProperty(ref _isTonight, value))
            {
                OnPropertyChanged(nameof(ShowsSetTonight));
                OnPropertyChanged(nameof(ShowsClearTonight));
            }
        }
    }

    /// <summary>True when the current user may designate this strat as tonight's strat.</summary>
    public bool CanDesignateTonight
    {
        get => _canDesignateTonight;
        set
        {
            // Same reason as IsTonight. Each of the two menu flags depends on both this and
            // IsTonight.
            if (SetProperty(ref _canDesignateTonight, value))
            {
                OnPropertyChanged(nameof(ShowsSetTonight));
                OnPropertyChanged(nameof(ShowsClearTonight));
            }
        }
    }

    /// <summary>True when the card menu should offer "Set tonight's strat". Derived rather than separately
    /// stored to prevent inconsistent menu state if one flag flips before the other during refresh.</summary>
    public bool ShowsSetTonight => CanDesignateTonight && !IsTonight;

    /// <summary>True when the card menu should offer "Clear tonight's strat" — the current user can designate,
    /// and this strat is currently the designated one.</summary>
    public bool ShowsClearTonight => CanDesignateTonight && IsTonight;

    /// <summary>Last catalog/library open timestamp preserved across strat saves.</summary>
    public DateTimeOffset? LastOpenedUtc
    {
        get => _lastOpenedUtc;
        set
        {
            // OpenedText feeds CardMetaText, so both computed strings must be re-announced or the
            // card's meta line goes stale.
            if (SetProperty(ref _lastOpenedUtc, value))
            {
                OnPropertyChanged(nameof(OpenedText));
                OnPropertyChanged(nameof(CardMetaText));
            }
        }
    }

    /// <summary>How long ago this strat was last opened, phrased for the library card meta line (empty when it has
    /// never been opened, so the meta row simply omits the piece). Day granularity is all this needs.</summary>
    public string OpenedText
    {
        get
        {
            if (LastOpenedUtc is null)
            {
                return string.Empty;
            }

            // Both sides are compared as local calendar dates, so an open late yesterday still
            // reads as one day ago even if under 24 hours passed. A timestamp ahead of today, from
            // clock skew or another time zone, would give a negative day count, so it is clamped
            // to zero and reads as today.
            var days = Math.Max(0, (DateTime.Today - LastOpenedUtc.Value.LocalDateTime.Date).Days);
            return PluralFormatter.Format(days, "Browser_Opened_Today", "Browser_Opened_Yesterday", "Browser_Opened_DaysAgo_Format");
        }
    }

    /// <summary>Source strategy document.</summary>
    public Strat Strat { get; }

    /// <summary>Catalogued or user-imported map data available for this strategy, when known.</summary>
    public MapDefinition? Map { get; }

    /// <summary>Strategy id for list identity.</summary>
    public Guid Id => Strat.Id;

    /// <summary>Player-facing strategy name.</summary>
    public string Name => Strat.Name;

    /// <summary>The strategy description the user wrote when saving it, if any. Displayed on the card when present,
    /// otherwise a translated placeholder, so the card always reads as intentional rather than blank.</summary>
    public string Description => Strat.Description;
    public string DescriptionText => string.IsNullOrWhiteSpace(Description)
        ? LocalizationManager.Instance["Browser_Description_None"]
        : Description;

    /// <summary>Map display name, falling back to the map id and then to a translated unknown-map label.</summary>
    public string MapName => Map?.DisplayName ?? (string.IsNullOrEmpty(Strat.MapId) ? LocalizationManager.Instance["Common_UnknownMap"] : Strat.MapId);

    /// <summary>Side text.</summary>
    public string SideName => DomainLabels.Describe(Strat.Side);

    /// <summary>Layer count for later navigation UI.</summary>
    public int LayerCount => Strat.Layers.Count;

    /// <summary>Local update time.</summary>
    public DateTime UpdatedLocal => Strat.UpdatedUtc.LocalDateTime;

    /// <summary>Per-sequence tempo/name/grenades sequence rendered inline, so the timeline needs neither the
    /// map on screen nor a click to open the strat. The tempo is resolved by
    /// <see cref="StratTempo"/> from the strat's layers and playback.</summary>
    public IReadOnlyList<StratTimelineEntry> Timeline { get; }

    /// <summary>Sequence count phrased as a compact summary for the library card.</summary>
    public string SequencesText => PluralFormatter.Format(LayerCount, "Browser_Sequences_None", "Browser_Sequences_One", "Browser_Sequences_Many");

    /// <summary>Total run length for the whole strat, when it has one — see <see cref="HasDuration"/>.</summary>
    public string DurationText => HasDuration ? FormatDuration(Strat.Layers) : string.Empty;

    /// <summary>False for real-time playback strats; every other playback mode has a total length.</summary>
    public bool HasDuration => Strat.Playback != StratPlayback.RealTime;

    /// <summary>Meta-line fragments (sequence count, total length, last opened) joined into one line for the card.</summary>
    public string CardMetaText => JoinNonEmpty(SequencesText, DurationText, OpenedText);

    /// <summary>Distinct player counts by team across the whole strat for the roster badge, each player counted once.</summary>
    public string RosterText
    {
        // A marker repeated in several layers is deduplicated by id rather than counted multiple times.
        get
        {
            // The first marker seen for each id wins, so if the same id carries different sides in
            // different layers, the earliest layer's side decides which count it lands in.
            var roster = Strat.Layers.SelectMany(layer => layer.Markers).GroupBy(marker => marker.Id).Select(group => group.First()).ToList();
            var tCount = roster.Count(marker => marker.Side == Side.Terrorist);
            var ctCount = roster.Count(marker => marker.Side == Side.CounterTerrorist);
            return $"{tCount} T · {ctCount} CT";
        }
    }

    /// <summary>Grenade counts by type across the whole strat for the utility badge, as text. The card itself uses
    /// <see cref="UtilityCounts"/> with icons.</summary>
    public string UtilityText
    {
        get
        {
            // Unlike the timeline, lineups are not deduplicated here. Three smokes of the same
            // type across layers count as 3. Ordering by the enum value keeps the text in the same
            // order as UtilityCounts and the timeline icons.
            var presentGrenades = Strat.Layers.SelectMany(layer => layer.Lineups).GroupBy(lineup => lineup.Grenade)
                .OrderBy(group => group.Key).Select(group => FormatUtilityCount(group.Key, group.Count())).ToList();
            // An empty join would leave a blank badge, so a translated "none" label is shown
            // instead.
            return presentGrenades.Count == 0 ? LocalizationManager.Instance["Browser_Utility_None"] : string.Join(", ", presentGrenades);
        }
    }

    /// <summary>One entry per distinct grenade type present across the whole strat, sorted by grenade type,
    /// each paired with its grenade icon (in the strat's side colour) and total count.</summary>
    public IReadOnlyList<StratUtilityCount> UtilityCounts =>
    [
        .. Strat.Layers.SelectMany(layer => layer.Lineups).GroupBy(lineup => lineup.Grenade).OrderBy(group => group.Key)
            .Select(group => new StratUtilityCount(new GrenadeNodeIcon(group.Key, Strat.Side), group.Count())),
    ];

    /// <summary>True when any layer carries at least one lineup — the library card hides the whole utility badge otherwise.</summary>
    public bool HasUtility => Strat.Layers.Any(layer => layer.Lineups.Count > 0);

    /// <summary>Compact update text.</summary>
    public string UpdatedText
    {
        get
        {
            var date = UpdatedLocal.ToString("d", LocalizationManager.Instance.CurrentCulture);
            // A blank or whitespace-only author falls back to the date-only format, so the card
            // never shows an empty "by" clause.
            return string.IsNullOrWhiteSpace(Strat.Author)
                ? string.Format(LocalizationManager.Instance.CurrentCulture, LocalizationManager.Instance["Browser_Updated_Format"], date)
                : string.Format(LocalizationManager.Instance.CurrentCulture, LocalizationManager.Instance["Browser_UpdatedBy_Format"], date, Strat.Author);
        }
    }

    /// <summary>Map, side, sequence count, and optional total duration joined with a middle dot.</summary>
    public string MetaLine => JoinNonEmpty(MapName, SideName, SequencesText, DurationText);

    /// <summary>
    /// Empty fragments are dropped before joining, so a missing duration or never-opened time
    /// leaves no doubled or trailing separator. For example, "Mirage", "", "3 sequences" becomes
    /// "Mirage · 3 sequences".
    /// </summary>
    private static string JoinNonEmpty(params string[] fragments) =>
        string.Join(" · ", fragments.Where(fragment => !string.IsNullOrWhiteSpace(fragment)));

    /// <summary>
    /// Total run length across a strat's layers, formatted as a clock range (<c>0:00 → M:SS</c>). Returns an em
    /// dash when there are no layers and no duration.
    /// </summary>
    public static string FormatDuration(IEnumerable<StratLayer> layers)
    {
        var total = layers.Aggregate(TimeSpan.Zero, (sum, layer) => sum + layer.Duration);
        // The dash appears only when there are no layers at all. Layers whose durations sum to
        // zero still render "0:00 → 0:00". The sequence is enumerated twice here, so callers
        // should pass a collection rather than a one-shot query.
        return total == TimeSpan.Zero && !layers.Any()
            ? "—"
            : FormatRange(TimeSpan.Zero, FormatClock(total));
    }

    /// <summary>Formats one timeline position as <c>M:SS</c> — integer minutes, zero-padded single-digit seconds.</summary>
    public static string FormatClock(TimeSpan position) =>
        $"{(int)position.TotalMinutes}:{position.Seconds:00}";

    /// <summary>A <c>start → end</c> clock range, the start rendered with <see cref="FormatClock"/>.</summary>
    public static string FormatRange(TimeSpan start, string end) => $"{FormatClock(start)} → {end}";

    private static string FormatUtilityCount(GrenadeType grenade, int count)
    {
        // Any grenade type without a mapping here throws, which breaks UtilityText for the whole
        // row. Adding a GrenadeType member needs a matching pair of resource keys.
        var (singular, plural) = grenade switch
        {
            GrenadeType.Smoke => ("Browser_UtilityCount_Smoke_One", "Browser_UtilityCount_Smoke_Many"),
            GrenadeType.Flash => ("Browser_UtilityCount_Flash_One", "Browser_UtilityCount_Flash_Many"),
            GrenadeType.Molotov => ("Browser_UtilityCount_Molotov_One", "Browser_UtilityCount_Molotov_Many"),
            GrenadeType.HeGrenade => ("Browser_UtilityCount_He_One", "Browser_UtilityCount_He_Many"),
            GrenadeType.Decoy => ("Browser_UtilityCount_Decoy_One", "Browser_UtilityCount_Decoy_Many"),
            _ => throw new ArgumentOutOfRangeException(nameof(grenade), grenade, null),
        };

        // The zero key is only reachable if a caller passes zero. Grouped counts from UtilityText
        // are always at least one.
        return PluralFormatter.Format(count, "Browser_Utility_None", singular, plural);
    }
}

/// <summary>
/// One row in the library card's sequence strip — the sequence's own tempo label and name
/// followed by the grenades thrown during that sequence, each already rendered in the strat's side colour, so the full timeline reads
/// off the card without opening the map. A layer with no lineups just omits the grenade group.
/// </summary>
public sealed record StratTimelineEntry(string Tempo, string Name, IReadOnlyList<GrenadeNodeIcon> Grenades);

/// <summary>One distinct grenade type's icon and total count across a whole strat, for the library card's utility badge.</summary>
public sealed record StratUtilityCount(GrenadeNodeIcon Icon, int Count);

using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Lineups;

/// <summary>
/// A map card in the Lineups view: one map plus the counters of its lineups per grenade.
/// </summary>
public sealed class LineupMapCardViewModel
{
    private readonly IReadOnlyDictionary<GrenadeType, int> _counts;

    public LineupMapCardViewModel(MapDefinition map, IReadOnlyDictionary<GrenadeType, int> counts)
    {
        Map = map ?? throw new ArgumentNullException(nameof(map));
        _counts = counts ?? throw new ArgumentNullException(nameof(counts));
        var items = new List<LineupCounterViewModel>();
        // Every grenade kind gets a counter, so kinds missing from the dictionary still show up as
        // zero rather than being left out.
        items.AddRange(Enum.GetValues<GrenadeType>().Select(grenade => new LineupCounterViewModel(
            grenade,
            CountOf(grenade),
            new LineupBranchKey(map.Id, grenade))));
        Counts = items.AsReadOnly();
    }

    public MapDefinition Map { get; }

    /// <summary>
    /// Sums only the values actually in the dictionary; an empty dictionary gives 0, which makes
    /// the card count as empty.
    /// </summary>
    public int Total => _counts.Values.Sum();

    public bool IsEmpty => Total == 0;

    /// <summary>One counter per <see cref="GrenadeType"/>, in enum order.</summary>
    public IReadOnlyList<LineupCounterViewModel> Counts { get; }

    public string ThrowsLabel => LineupsViewModel.FormatMapThrowsCount(Total);

    /// <summary>
    /// A kind with no entry counts as 0 instead of throwing.
    /// </summary>
    public int CountOf(GrenadeType grenade) => _counts.GetValueOrDefault(grenade);
}

using CS2Playbook.App.Search;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Library;

/// <summary>What the Builder's lineup library is narrowed to: a side, some grenades, a search.</summary>
public sealed class LibraryFilters
{
    /// <summary>Null keeps both sides.</summary>
    public Side? Side { get; init; }

    /// <summary>Empty keeps every grenade.</summary>
    public IReadOnlyCollection<GrenadeType> Grenades { get; init; } = [];

    /// <summary>An empty query keeps everything.</summary>
    public SearchQuery Search { get; init; }
}

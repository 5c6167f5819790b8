using System;
using System.Windows;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>One map's share of the team's strat library, as the Map coverage
/// widget draws it.</summary>
/// <param name="Map">The map the count is for.</param>
/// <param name="Count">Strats on this map.</param>
/// <param name="Busiest">The most strats any one map has — the reference the
/// bar scales against.</param>
/// <remarks>
/// <para>
/// The bar is <em>relative</em>: the busiest map fills it, every other map a
/// fraction of it. That is the whole point of the widget — a coverage gap is
/// visible as a short bar, and "how big is it" is answered by comparison. It is
/// deliberately not normalised against any target or benchmark.
/// </para>
/// </remarks>
public sealed class MapCoverageRow
{
    /// <summary>
    /// Count and busiest are taken as given; Fill assumes count never exceeds busiest, so a row
    /// built from a different tally than its siblings would overfill the bar.
    /// </summary>
    public MapCoverageRow(MapDefinition map, int count, int busiest)
    {
        Map = map ?? throw new ArgumentNullException(nameof(map));
        // With busiest 12 and count 3 the bar fills a quarter: Fill is 0.25, so FillWidth is 0.25*
        // and RemainderWidth 0.75*.
        Count = count;
        Busiest = busiest;
    }

    /// <summary>
    /// The map is required because MapName reads its display name without a null check.
    /// </summary>
    public MapDefinition Map { get; }
    public int Count { get; }
    public int Busiest { get; }

    /// <summary>The map's name, in the user's locale.</summary>
    public string MapName => Map.DisplayName;

    /// <summary>The filled fraction of the bar: this map against the busiest.</summary>
    /// <remarks>Zero when nothing is stored at all, so an empty bar rather than
    /// a 0/0 division.</remarks>
    public double Fill => Busiest == 0 ? 0d : (double)Count / Busiest;

    /// <summary>How much the row is read as empty. A map with no strats on it is
    /// drawn fainter as well as bare.</summary>
    public double Opacity => Count == 0 ? 0.4 : 1d;

    /// <summary>The filled segment's width, as star sizing.</summary>
    /// <remarks>
    /// Star sizing rather than pixels because the bar has no useful pixel width:
    /// it stretches, and the fraction is a fraction <em>of that stretch</em>. A
    /// pixel width would be measured before layout and go stale on resize.
    /// </remarks>
    public GridLength FillWidth => new(Fill, GridUnitType.Star);

    /// <summary>The unfilled segment's width: the rest of the bar.</summary>
    public GridLength RemainderWidth => new(1d - Fill, GridUnitType.Star);
}

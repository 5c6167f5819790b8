namespace CS2Playbook.Core.Maps;

/// <summary>
///     Every named tactical zone of one map; any coordinate on it resolves to the zone with the
///     nearest anchor.
/// </summary>
public sealed class CalloutZones
{
    /// <summary>Radar edge length in pixels; the distances below are whole pixels of it.</summary>
    private const double Space = 1024d;

    /// <summary>Labels within one pixel of each other horizontally are the same column.</summary>
    private const double SameColumnTolerance = 1 / Space;

    /// <summary>The largest vertical step between two lines of one stacked callout label.</summary>
    private const double StackedLineMaxGap = 36 / Space;

    /// <summary>
    ///     How close a one-letter label has to anchor to a bombsite badge to be that badge's own
    ///     letter, and nothing else.
    /// </summary>
    private const double MaxBadgeDistance = 20 / Space;

    private readonly IReadOnlyList<CalloutZone> _zones;

    private CalloutZones(IReadOnlyList<CalloutZone> zones) => _zones = zones;

    /// <summary>A map with no callouts resolves nothing at all, rather than failing.</summary>
    public static CalloutZones Empty { get; } = new(Array.Empty<CalloutZone>());

    public IReadOnlyList<CalloutZone> Zones => _zones;

    /// <summary>Builds a map's zones from its radar callouts, joining stacked lines into one label.</summary>
    public static CalloutZones Build(MapRadar radar)
    {
        // A missing radar or one with no callouts yields the shared Empty instance, whose Resolve
        // always returns null.
        if (radar == null || radar.Callouts.Count == 0)
        {
            return Empty;
        }

        var callouts = radar.Callouts;
        var zones = new List<CalloutZone>();
        var index = 0;
        // Each pass consumes one run of consecutive callouts, so a stacked label is only joined
        // when its lines sit next to each other in the list.
        while (index < callouts.Count)
        {
            var previous = callouts[index];
            var text = previous.Text.Trim();
            var sumX = previous.Position.X;
            var sumY = previous.Position.Y;
            var parts = 1;

            var next = index + 1;
            // Each line is checked against the line just joined, not the first one, so every step
            // of a tall label must stay within the gap.
            while (next < callouts.Count && IsNextLineOf(previous, callouts[next]))
            {
                previous = callouts[next];
                text = (text + " " + previous.Text.Trim()).Trim();
                sumX += previous.Position.X;
                sumY += previous.Position.Y;
                parts++;
                next++;
            }

            index = next;

            // The anchor is the mean of the joined lines: lines at Y 0.50 and 0.52 anchor at Y
            // 0.51.
            var zoneAnchor = new NormalizedPoint(sumX / parts, sumY / parts);

            // A one-letter label consumed as a bombsite badge is a flag, not a zone to resolve to.
            if (text.Length == 0 || DoublesBombsiteBadge(text, zoneAnchor, radar.Bombsites))
            {
                // The index has already moved past this run, so dropping it cannot stall the loop.
                continue;
            }

            zones.Add(new CalloutZone(text, zoneAnchor));
        }

        // With every run dropped, the shared Empty instance is returned instead of a new empty
        // set.
        return zones.Count == 0 ? Empty : new CalloutZones([.. zones]);
    }

    private static bool IsNextLineOf(RadarCallout previous, RadarCallout candidate)
    {
        // Labels of different importance never join, even when they line up.
        if (previous.Importance != candidate.Importance)
        {
            return false;
        }

        // Only a line strictly below the previous one joins; 0.0009765625 is 1/1024 (one pixel)
        // and 0.03515625 is 36/1024 (36 pixels).
        var deltaY = candidate.Position.Y - previous.Position.Y;
        return Math.Abs(candidate.Position.X - previous.Position.X) <= SameColumnTolerance &&
               deltaY > 0 && deltaY <= StackedLineMaxGap;
    }

    private static bool DoublesBombsiteBadge(string name, NormalizedPoint anchor,
                                             IReadOnlyList<BombsiteBadge> badges)
    {
        // Longer names are never badge letters; an empty name goes on to the letter comparison.
        if (name.Length > 1)
        {
            return false;
        }

        foreach (var badge in badges)
        {
            // The comparison ignores case, so a label "a" matches badge "A".
            if (!string.Equals(badge.Letter, name, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            var dx = anchor.X - badge.Position.X;
            var dy = anchor.Y - badge.Position.Y;
            // Squared distances avoid a square root; 0.01953125 is 20/1024, a 20-pixel radius.
            if (dx * dx + dy * dy <= MaxBadgeDistance * MaxBadgeDistance)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    ///     Resolves a point to the zone whose anchor is nearest; <c>null</c> when the map has no zones.
    /// </summary>
    public CalloutZone Resolve(NormalizedPoint point)
    {
        // With no zones this stays null; on a tie the earlier zone wins because the comparison is
        // strict.
        CalloutZone best = null;
        var bestDistance = double.MaxValue;
        foreach (var zone in _zones)
        {
            var dx = point.X - zone.Anchor.X;
            var dy = point.Y - zone.Anchor.Y;
            var distance = dx * dx + dy * dy;
            if (distance < bestDistance)
            {
                bestDistance = distance;
                best = zone;
            }
        }

        return best;
    }
}

using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Lineups;

/// <summary>
/// Index of where lineups are referenced across all strats, built from the strats'
/// existing layers — a lineup is used in a layer when some occurrence there references
/// it (<see cref="Lineup.SourceLineupId"/> equals its id).
/// </summary>
public static class LineupUsageIndex
{
    /// <summary>
    /// Maps each referenced lineup id to its usages. Walks every layer of every strat in
    /// order; layers with no references contribute nothing, ids absent from the result are
    /// simply unused.
    /// </summary>
    public static IReadOnlyDictionary<Guid, IReadOnlyList<LineupUsage>> Build(IEnumerable<Strat> strats)
    {
        ArgumentNullException.ThrowIfNull(strats);

        var index = new Dictionary<Guid, List<LineupUsage>>();
        foreach (Strat strat in strats)
            for (int i = 0; i < strat.Layers.Count; i++)
            {
                StratLayer layer = strat.Layers[i];
                foreach (Lineup lineup in layer.Lineups)
                {
                    // Occurrences that do not come from a catalog or collection lineup have no
                    // source id and are not indexed.
                    if (lineup.SourceLineupId is not { } lineupId)
                        continue;
                    // A thrower id that matches no roster slot gives an empty nickname instead of
                    // throwing.
                    PlayerSlot? thrower = strat.Roster
                        .FirstOrDefault(slot => slot.Id == lineup.ThrowerId);
                    if (!index.TryGetValue(lineupId, out List<LineupUsage>? usages))
                        index[lineupId] = usages = new List<LineupUsage>();
                    // The page number is 1-based, so the third layer is reported as 3. The same
                    // lineup placed twice on one layer adds two usages.
                    usages.Add(new LineupUsage(strat.Id, strat.Name, i + 1, layer.Name,
                        thrower?.Nickname ?? string.Empty));
                }
            }
        // Copies each list into a read-only view so callers cannot append usages afterwards.
        return index.ToDictionary(entry => entry.Key,
            IReadOnlyList<LineupUsage> (entry) => entry.Value);
    }
}

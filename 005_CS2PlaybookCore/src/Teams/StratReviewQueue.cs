namespace CS2Playbook.Core.Teams;

/// <summary>The team's strats this device has not read since they last changed.</summary>
public static class StratReviewQueue
{
    /// <summary>
    /// Every strat never opened here, or changed after it was last opened, most recently changed
    /// first. <paramref name="lastOpened"/> gives when a strat was last opened, null for never.
    /// </summary>
    public static IReadOnlyList<StratRevision> Compute(
        IEnumerable<StratRevision> library,
        Func<Guid, DateTimeOffset?> lastOpened)
    {
        ArgumentNullException.ThrowIfNull(library);
        ArgumentNullException.ThrowIfNull(lastOpened);
        return library
            .Where(strat => lastOpened(strat.Id) is not { } opened || strat.UpdatedUtc > opened)
            .OrderByDescending(strat => strat.UpdatedUtc)
            .ToList();
    }
}

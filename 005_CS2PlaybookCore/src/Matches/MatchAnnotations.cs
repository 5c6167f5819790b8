namespace CS2Playbook.Core.Matches;

/// <summary>The edits a user makes by hand to a stored match, each stamped with when it was made.</summary>
public enum AnnotationKind
{
    /// <summary><see cref="Match.OpponentName"/>, stamped in <see cref="Match.OpponentNameAnnotatedAt"/>.</summary>
    OpponentName,

    /// <summary><see cref="Match.StratExecutions"/>, stamped in <see cref="Match.LinksAnnotatedAt"/>.</summary>
    Links,

    /// <summary>Which team is tracked, stamped in <see cref="Match.PerspectiveAnnotatedAt"/>.</summary>
    Perspective,
}

/// <summary>
/// Stamps hand edits of a match and merges them between copies of the same game, the latest
/// stamp of each kind winning, so no copy's save drops an edit made on another.
/// </summary>
public static class MatchAnnotations
{
    private static readonly AnnotationKind[] Kinds = Enum.GetValues<AnnotationKind>();

    /// <summary>When the edit of this kind was last made on the match; null when never.</summary>
    public static DateTimeOffset? StampOf(Match match, AnnotationKind kind) => kind switch
    {
        AnnotationKind.OpponentName => match.OpponentNameAnnotatedAt,
        AnnotationKind.Links => match.LinksAnnotatedAt,
        _ => match.PerspectiveAnnotatedAt,
    };

    /// <summary>Records that the edit of this kind was made at <paramref name="at"/>.</summary>
    public static void Touch(Match match, AnnotationKind kind, DateTimeOffset at)
    {
        ArgumentNullException.ThrowIfNull(match);
        switch (kind)
        {
            case AnnotationKind.OpponentName: match.OpponentNameAnnotatedAt = at; break;
            case AnnotationKind.Links: match.LinksAnnotatedAt = at; break;
            default: match.PerspectiveAnnotatedAt = at; break;
        }
    }

    /// <summary>
    /// For each kind, takes the edit of the copy stamped latest when it is later than the match's
    /// own (or the match has none): the opponent name, a fresh list of the strat links, or the
    /// tracked team (swapping the match when the copy tracks the other team), with its stamp.
    /// Returns whether anything was taken.
    /// </summary>
    public static bool Reconcile(Match match, IEnumerable<Match> copies)
    {
        ArgumentNullException.ThrowIfNull(match);
        ArgumentNullException.ThrowIfNull(copies);
        var others = copies.Where(copy => copy is not null && !ReferenceEquals(copy, match)).ToList();
        var changed = false;
        foreach (var kind in Kinds)
        {
            var latest = others
                .Where(copy => StampOf(copy, kind) is { } stamp && (StampOf(match, kind) is not { } own || stamp > own))
                .MaxBy(copy => StampOf(copy, kind));
            if (latest is null)
                continue;
            Take(match, latest, kind);
            Touch(match, kind, StampOf(latest, kind)!.Value);
            changed = true;
        }
        return changed;
    }

    private static void Take(Match match, Match copy, AnnotationKind kind)
    {
        switch (kind)
        {
            case AnnotationKind.OpponentName:
                match.OpponentName = copy.OpponentName;
                break;
            case AnnotationKind.Links:
                match.StratExecutions = [.. copy.StratExecutions.Select(link => new StratExecution
                {
                    MatchId = match.Id,
                    RoundNumber = link.RoundNumber,
                    StratId = link.StratId,
                    StratLayerId = link.StratLayerId,
                    ExtensionData = link.ExtensionData is null ? null : new(link.ExtensionData),
                })];
                break;
            default:
                if (TracksOtherTeam(match, copy))
                    MatchPerspective.Swap(match);
                break;
        }
    }

    /// <summary>True when the copy's tracked players sit mostly on the match's other team.</summary>
    private static bool TracksOtherTeam(Match match, Match copy)
    {
        var trackedHere = match.PlayerStats.DistinctBy(player => player.SteamId, StringComparer.Ordinal).ToDictionary(player => player.SteamId, player => player.IsTrackedTeam, StringComparer.Ordinal);
        int same = 0, other = 0;
        foreach (var player in copy.PlayerStats.Where(player => player.IsTrackedTeam))
        {
            if (!trackedHere.TryGetValue(player.SteamId, out var tracked))
                continue;
            if (tracked) same++;
            else other++;
        }
        return other > same;
    }
}

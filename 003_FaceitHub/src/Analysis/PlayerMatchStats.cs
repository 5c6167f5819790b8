/*
 * Stores one player's per-match stats as a name-to-number map plus match metadata, read through
 * Get with each accepted spelling.
 */
namespace FaceitHub.Analysis;

/// <summary>
/// Per-match stats vector for one player, extracted from Faceit's match-stats endpoint.
/// Keys are looked up case-insensitively, and <see cref="Get"/> accepts several alternative
/// key names, so the rest of the app does not need to know that "Kills" can be "kills" or "K".
/// The match metadata is attached so the UI can render something useful for picks not
/// analysed by the demo pipeline.
/// </summary>
public sealed class PlayerMatchStats
{
    public string MatchId { get; init; } = "";
    public string Map { get; init; } = "";
    public string Score { get; init; } = "";
    public int Rounds { get; init; }
    public bool Won { get; init; }
    public DateTime Started { get; init; }

    /// <summary>All stats for the player. Keys are compared case-insensitively.</summary>
    public Dictionary<string, double> Values { get; } =
        new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Keys are tried in order and the first one present wins; Get("Kills", "K") with only "k"
    /// stored returns that value.
    /// </summary>
    public double? Get(params string[] keys)
    {
        foreach (var k in keys)
            if (Values.TryGetValue(k, out var v)) return v;
        // Null, not zero, means no key matched, which is also the result when no keys are passed.
        return null;
    }
}

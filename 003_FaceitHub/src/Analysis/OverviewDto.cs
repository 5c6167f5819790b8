/*
 * Summary payload for the UI: player, averages, matches, maps and issues are loosely typed
 * objects, while utility gauges and role scores are typed lists. UtilItem pairs a measured value
 * with its target, unit and hint.
 */
namespace FaceitHub.Analysis;

/// <summary>UI'ya gönderilen özet.</summary>
public sealed class OverviewDto
{
    public required object Player { get; init; }
    public int Count { get; init; }
    public int Wins { get; init; }
    public required object Avg { get; init; }
    public required List<UtilItem> Utility { get; init; }
    public required List<RoleScore> Roles { get; init; }
    public required List<object> Matches { get; init; }
    public required List<object> Maps { get; init; }
    public required List<object> Issues { get; init; }
}

public sealed record UtilItem(string Label, double Value, double Target, string Unit, string Hint);

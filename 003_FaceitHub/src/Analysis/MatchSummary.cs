/*
 * Immutable match overview; Won is nullable, so a match can lack a known result.
 */
namespace FaceitHub.Analysis;

public sealed record MatchSummary(
    string MatchId,
    DateTime Started,
    string Map,
    string Score,
    bool? Won,
    string DemoUrl);

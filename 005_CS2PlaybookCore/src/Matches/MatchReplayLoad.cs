namespace CS2Playbook.Core.Matches;

/// <summary>
/// The replay frames found for a match, by round number, and how the lookup went. Frames are
/// only present with <see cref="MatchReplayOutcome.Complete"/>.
/// </summary>
public sealed record MatchReplayLoad(
    MatchReplayOutcome Outcome,
    IReadOnlyDictionary<int, List<ReplayTickFrame>>? FramesByRound = null);

public enum MatchReplayOutcome
{
    Complete,

    /// <summary>No replay is stored for the match.</summary>
    Absent,

    Unreachable,
    RejectedUnauthorized,

    /// <summary>The stored replay was written by another version of the replay format.</summary>
    RejectedOtherVersion,

    /// <summary>The stored replay carries no format version.</summary>
    Unversioned,
}

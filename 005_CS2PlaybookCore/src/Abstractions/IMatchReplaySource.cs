using CS2Playbook.Core.Matches;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Resolves a saved match into a renderable <see cref="MatchReplayLoad"/> on
/// whichever surface the caller is on: desktop reads local JSON, web loads the
/// encrypted cloud snapshot. The replay view talks only to this interface.
/// </summary>
public interface IMatchReplaySource
{
    /// <summary>
    /// Resolve the single match by id. The caller already has the v2 match in
    /// hand (it is what the list shows), so we just attach its timeline — this
    /// never re-reads and re-allocates the entire match library, which is what
    /// made opening a replay slow.
    /// </summary>
    Task<MatchReplayLoad> LoadAsync(Match match, CancellationToken cancellationToken = default);
}

using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Matches;

/// <summary>
/// Everything on the 2D replay at one instant: where each player stands.
/// Frames of one round or one simulated strat are kept in time order.
/// </summary>
public sealed class ReplayTickFrame
{
    /// <summary>Time from the start of the round (or of the simulated strat).</summary>
    public TimeSpan Timestamp { get; set; }

    public List<ReplayPlayerState> Players { get; set; } = [];
}

/// <summary>One player on a <see cref="ReplayTickFrame"/>.</summary>
public sealed class ReplayPlayerState
{
    /// <summary>The Steam id of a demo player, or the marker id of a simulated one.</summary>
    public string PlayerId { get; set; } = string.Empty;

    public string Nickname { get; set; } = string.Empty;

    public NormalizedPoint Position { get; set; }
}

/// <summary>Looks up replay frames by time.</summary>
public static class DemoReplayEngine
{
    /// <summary>
    /// The last frame at or before <paramref name="time"/>; the first frame when the time comes
    /// before every frame; null when there are no frames. <paramref name="frames"/> must be in
    /// time order.
    /// </summary>
    public static ReplayTickFrame? GetFrameAt(List<ReplayTickFrame> frames, TimeSpan time)
    {
        if (frames is null || frames.Count == 0)
            return null;
        // Binary search for the last frame whose timestamp is not after the requested time.
        int low = 0, high = frames.Count - 1, found = 0;
        while (low <= high)
        {
            var middle = (low + high) / 2;
            if (frames[middle].Timestamp <= time)
            {
                found = middle;
                low = middle + 1;
            }
            else
            {
                high = middle - 1;
            }
        }
        return frames[found];
    }
}

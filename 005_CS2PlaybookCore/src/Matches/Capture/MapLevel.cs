namespace CS2Playbook.Core.Matches.Capture;

/// <summary>
/// Which floor of a multi-level map a position is read on; <see cref="Default"/> for maps with
/// one level.
/// </summary>
public enum MapLevel
{
    Default,
    Upper,
    Lower,
}

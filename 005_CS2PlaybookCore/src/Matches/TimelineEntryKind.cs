namespace CS2Playbook.Core.Matches;

/// <summary>What a <see cref="TimelineEntry"/> reports.</summary>
public enum TimelineEntryKind
{
    Kill,
    BombPlanted,
    BombDefused,
}

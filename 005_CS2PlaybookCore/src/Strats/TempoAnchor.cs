namespace CS2Playbook.Core.Strats;

/// <summary>
/// A named moment of the round a <see cref="ChainTrigger"/> can be timed from.
/// </summary>
public enum TempoAnchor
{
    /// <summary>The very start of the round.</summary>
    Dawn,

    FreezeTimeEnd,
    FirstContact,
    BombPlanted,

    /// <summary>The start of the layer (step) the trigger belongs to.</summary>
    StepStart,
}

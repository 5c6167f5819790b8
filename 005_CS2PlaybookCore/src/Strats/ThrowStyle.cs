namespace CS2Playbook.Core.Strats;

/// <summary>
/// How a lineup's grenade leaves the hand: a full throw (left click), a soft throw (both
/// buttons) or a drop (right click), each standing or with a jump.
/// </summary>
public enum ThrowTechnique
{
    Throw,
    JumpThrow,
    SoftThrow,
    JumpSoftThrow,
    Drop,
    JumpDrop,
}

/// <summary>How the thrower moves while releasing a lineup.</summary>
public enum ThrowMovement
{
    Stationary,
    Walking,
    Running,
    CrouchedStationary,
    CrouchedWalking,
}

/// <summary>How exactly a lineup's aim has to be held.</summary>
public enum ThrowPrecision
{
    Loose,
    Normal,
    VeryPrecise,
}

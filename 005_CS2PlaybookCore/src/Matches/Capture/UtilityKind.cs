namespace CS2Playbook.Core.Matches.Capture;

/// <summary>The lingering utility a <see cref="UtilityLifecycle"/> tracks.</summary>
public enum UtilityKind
{
    Smoke,
    Incendiary,
}

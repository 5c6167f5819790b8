namespace CS2Playbook.Core.Strats;

/// <summary>
/// Whether a resolved trigger was written by the strat's author or filled in by
/// <see cref="ChainResolver"/>.
/// </summary>
public enum Provenance
{
    Author,
    Defaulted,
}

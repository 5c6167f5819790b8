namespace CS2Playbook.Core.Maps;

/// <summary>The two teams of a round: the attacking terrorists and the defending counter-terrorists.</summary>
public enum Side
{
    Terrorist,
    CounterTerrorist,
}

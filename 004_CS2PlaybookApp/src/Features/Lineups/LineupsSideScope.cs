namespace CS2Playbook.App.Features.Lineups;

/// <summary>The side the lineup library is looked at from.</summary>
public enum LineupsSideScope
{
    All,
    Terrorist,
    CounterTerrorist,
}

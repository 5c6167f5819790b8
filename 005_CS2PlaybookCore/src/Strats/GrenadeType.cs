namespace CS2Playbook.Core.Strats;

/// <summary>The five grenades a player can throw.</summary>
public enum GrenadeType
{
    Smoke,
    Flash,

    /// <summary>The fire grenade: a molotov on the T side, an incendiary on the CT side.</summary>
    Molotov,

    HeGrenade,
    Decoy,
}

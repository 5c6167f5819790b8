using System.Text.Json.Serialization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;

namespace CS2Playbook.Core.Strats;

/// <summary>
/// A team's player in one strat — the named slot the user picks from. Skin and
/// colour are per-strat, so a pick for strat B never moves what strat A shows.
/// </summary>
public sealed class PlayerSlot
{
    /// <summary>
    /// DeepCopy keeps this id, so a copied roster names the same slots.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    /// <summary>The name persisted with the strat.</summary>
    public string Nickname { get; set; } = string.Empty;

    /// <summary>The team this seat plays on.</summary>
    public Side Side { get; set; }

    /// <summary>The Steam account seated here; empty for an unlinked seat.</summary>
    public string SteamId { get; set; } = string.Empty;

    /// <summary>Per-slot default skin.</summary>
    public string AvatarUrl { get; set; } = string.Empty;

    /// <summary>Index of the marker skin used for this player.</summary>
    public int MarkerSkinIndex { get; set; }

    /// <summary>The comm color every marker of this player is tinted with.</summary>
    public string CommColor { get; set; } = string.Empty;

    /// <summary>The role slot this player occupies.</summary>
    public PlayerRole Role { get; set; } = PlayerRole.Rifler;

    /// <summary>Round-local status: alive, C4 carrier, or dead.</summary>
    public PlayerRoundStatus RoundStatus { get; set; } = PlayerRoundStatus.Alive;

    /// <summary>
    /// This keeps Id and copies the remaining members by value, so the copy is an independent slot
    /// with the same identity.
    /// </summary>
    public PlayerSlot DeepCopy() => new()
    {
        Id = Id,
        Nickname = Nickname,
        Side = Side,
        SteamId = SteamId,
        AvatarUrl = AvatarUrl,
        MarkerSkinIndex = MarkerSkinIndex,
        CommColor = CommColor,
        Role = Role,
        RoundStatus = RoundStatus,
    };
}

/// <summary>
/// Round-local player status, orthogonal to <see cref="PlayerRole"/> — see
/// <see cref="PlayerSlot.RoundStatus"/>.
/// </summary>
public enum PlayerRoundStatus
{
    /// <summary>No round-local status beyond whatever role the player already holds.</summary>
    Alive,

    /// <summary>Current C4 carrier.</summary>
    BombCarrier,

    /// <summary>Eliminated this round.</summary>
    Dead,
}

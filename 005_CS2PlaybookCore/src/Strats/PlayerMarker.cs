using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;

namespace CS2Playbook.Core.Strats;

/// <summary>
/// A player's position on a <see cref="StratLayer"/>. Position is a
/// <see cref="NormalizedPoint"/> (0..1), never screen pixels, so a strat survives a map overview
/// being swapped.
/// </summary>
public sealed class PlayerMarker
{
    /// <summary>
    /// DeepCopy keeps this id. ChainResolver joins the same player across layers by it, so changing
    /// it splits the player's route.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    public Side Side { get; set; }

    public string AvatarUrl { get; set; } = string.Empty;

    public string Nickname { get; set; } = string.Empty;

    public PlayerRole Role { get; set; }

    /// <summary>
    /// What this player does this round (<see cref="RoundTask"/>).
    /// </summary>
    public RoundTask Task { get; set; }

    /// <summary>
    /// Normalized 0..1 within the map overview's own coordinate space.
    /// </summary>
    public NormalizedPoint Position { get; set; }

    /// <summary>
    /// When this player leaves and heads for <see cref="Position"/> — see
    /// <see cref="ChainTrigger"/> and <see cref="ChainResolver"/>. Null defaults to
    /// <see cref="ChainTriggerKind.SequenceBarrier"/>.
    /// </summary>
    public ChainTrigger? Departure { get; set; }

    /// <summary>
    /// This is the default marker colour as a hex string.
    /// </summary>
    public string Color { get; set; } = "#E6A23C";

    public string Note { get; set; } = string.Empty;

    /// <summary>True if this player carries the bomb during this layer.</summary>
    public bool CarriesBomb { get; set; }

    /// <summary>Facing direction in degrees, if set.</summary>
    public double? Facing { get; set; }

    /// <summary>
    /// Unlike Lineup and DrawingShape copies, this keeps Id so a duplicated layer continues each
    /// player's chain. Departure is deep-copied so that editing one layer's trigger leaves the
    /// other's alone.
    /// </summary>
    public PlayerMarker DeepCopy() => new()
    {
        Id = Id,
        Side = Side,
        AvatarUrl = AvatarUrl,
        Nickname = Nickname,
        Role = Role,
        Task = Task,
        Position = Position,
        Color = Color,
        Note = Note,
        Departure = Departure?.DeepCopy(),
        CarriesBomb = CarriesBomb,
        Facing = Facing,
    };
}

namespace CS2Playbook.Core.Strats;

/// <summary>
/// One physical player's whole ordered route through a strat, derived by
/// <see cref="ChainResolver"/>. Chains are never stored — <see cref="Strat"/>'s
/// <c>Layers</c> are the single source of truth — so a chain is a disposable view, recomputed
/// on demand rather than kept in sync.
/// </summary>
public sealed class PlayerChain
{
    /// <summary>The physical player this route belongs to (<see cref="PlayerMarker.Id"/>).</summary>
    public Guid MarkerId { get; init; }

    /// <summary>
    /// Ordered by <see cref="ChainSegment.LayerIndex"/>.
    /// </summary>
    public List<ChainSegment> Segments { get; } = new();
}

/// <summary>
/// One step of a <see cref="PlayerChain"/>: how one layer reaches its <see cref="Target"/>.
/// </summary>
public sealed class ChainSegment
{
    /// <summary>
    /// A marker absent from a layer gets no segment there, so a chain's layer indices can skip
    /// values.
    /// </summary>
    public Guid LayerId { get; init; }

    /// <summary>
    /// This is the layer's position in Strat.Layers at resolve time. Reordering layers changes it,
    /// so resolve again rather than patching it.
    /// </summary>
    public int LayerIndex { get; init; }

    /// <summary>
    /// This is the marker's Position on this layer, normalized 0..1 rather than in pixels.
    /// </summary>
    public CS2Playbook.Core.Maps.NormalizedPoint Target { get; init; }

    /// <summary>
    /// How the player gets here — a copy of the marker's authored
    /// <see cref="PlayerMarker.Departure"/>, or a sequence barrier when it has none.
    /// </summary>
    public required ChainTrigger Departure { get; init; }

    /// <summary>
    /// Whether <see cref="Departure"/> came from the marker's own authored departure or was
    /// defaulted.
    /// </summary>
    public Provenance DepartureProvenance { get; init; }

    /// <summary>
    /// The throws this player makes on the segment's layer; zero or more.
    /// </summary>
    public List<ChainThrow> Throws { get; } = new();
}

/// <summary>
/// One throw inside a <see cref="ChainSegment"/>.
/// </summary>
public sealed class ChainThrow
{
    /// <summary>The <see cref="Lineup.Id"/> this throw refers to.</summary>
    public Guid LineupId { get; init; }

    /// <summary>
    /// When the throw fires: a copy of <see cref="Lineup.ThrowTrigger"/>, or, when the lineup
    /// has none, a "players set" trigger on the thrower within its own layer.
    /// </summary>
    public required ChainTrigger Trigger { get; init; }

    /// <summary>
    /// Whether <see cref="Trigger"/> came from the throw's own authored
    /// <see cref="Lineup.ThrowTrigger"/>, or was defaulted because it had none.
    /// </summary>
    public Provenance Provenance { get; init; }
}

/// <summary>
/// A lineup with no thrower, or whose thrower is not a marker on the layer the lineup
/// belongs to. Surfaced rather than silently dropped or rewritten — the UI decides how to
/// flag it.
/// </summary>
public sealed record OrphanThrow(Guid LineupId, Guid LayerId);

/// <summary>
/// The full result of resolving a strat into per-player chains — <see cref="Chains"/> for
/// every marker, and <see cref="OrphanThrows"/> for every lineup that couldn't be attributed
/// to one of its layer's markers.
/// </summary>
public sealed class ChainResolution
{
    /// <summary>
    /// There is one chain per distinct marker id, in the order that id first appears while walking
    /// layers from the first.
    /// </summary>
    public List<PlayerChain> Chains { get; } = new();

    /// <summary>
    /// Orphans follow layer order, then lineup order within each layer.
    /// </summary>
    public List<OrphanThrow> OrphanThrows { get; } = new();
}

using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Strats;

/// <summary>
/// One labeled segment of a <see cref="Strat"/>'s timeline, holding its own
/// <see cref="Markers"/>, <see cref="Shapes"/> and <see cref="Lineups"/>.
/// </summary>
public sealed class StratLayer
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public string Name { get; set; } = string.Empty;

    /// <summary>Display-only tempo text; chain triggers anchor on explicit
    /// <see cref="TempoAnchor"/> values, not on this string.</summary>
    public string Tempo { get; set; } = string.Empty;

    /// <summary>Time allotted to this layer.</summary>
    public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(5);

    public string Notes { get; set; } = string.Empty;

    public List<PlayerMarker> Markers { get; set; } = new();

    public List<DrawingShape> Shapes { get; set; } = new();

    public List<Lineup> Lineups { get; set; } = new();

    /// <summary>
    /// This layer's planned bomb plant position, if any — see
    /// <see cref="ChainTriggerKind.BombPlant"/>.
    /// </summary>
    public NormalizedPoint? BombPlant { get; set; }

    /// <summary>
    /// The copy gets a new layer Id, and new lineup and shape ids through their own copies. Markers
    /// keep their ids so players' chains continue onto the copy.
    /// </summary>
    public StratLayer DeepCopy() => new()
    {
        Id = Guid.NewGuid(),
        Name = Name,
        Tempo = Tempo,
        Duration = Duration,
        Notes = Notes,
        Markers = Markers.Select(marker => marker.DeepCopy()).ToList(),
        Shapes = Shapes.Select(shape => shape.DeepCopy()).ToList(),
        Lineups = Lineups.Select(lineup => lineup.DeepCopy()).ToList(),
        BombPlant = BombPlant,
    };
}

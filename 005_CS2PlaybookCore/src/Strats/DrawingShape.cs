using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Strats;

/// <summary>
/// A freehand-canvas drawing primitive. Like <see cref="PlayerMarker"/> and
/// <see cref="Lineup"/>, coordinates are <see cref="NormalizedPoint"/> values so a strat survives a
/// map overview being swapped.
/// </summary>
public sealed class DrawingShape
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public ShapeKind Kind { get; set; }

    /// <summary>
    /// The shape's points in order.
    /// </summary>
    public List<NormalizedPoint> Points { get; set; } = new();

    /// <summary>
    /// This is a hex colour string, stored as plain text.
    /// </summary>
    public string Color { get; set; } = "#4EA1FF";

    public double Thickness { get; set; } = 2;

    public string Text { get; set; } = string.Empty;

    /// <summary>
    /// The copy gets a fresh Id so it can sit beside the original. Points is a new list, so adding
    /// or removing points on the copy leaves the original's list alone.
    /// </summary>
    public DrawingShape DeepCopy() => new()
    {
        Id = Guid.NewGuid(),
        Kind = Kind,
        Points = Points.ToList(),
        Color = Color,
        Thickness = Thickness,
        Text = Text,
    };
}

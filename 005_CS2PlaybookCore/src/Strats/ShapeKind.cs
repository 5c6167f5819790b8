namespace CS2Playbook.Core.Strats;

/// <summary>What a <see cref="DrawingShape"/> draws through its points.</summary>
public enum ShapeKind
{
    Freehand,
    Line,
    Arrow,
    Rectangle,
    Ellipse,

    /// <summary>The angle a player holds, drawn as a wedge from the first point.</summary>
    HoldWedge,

    Text,
}

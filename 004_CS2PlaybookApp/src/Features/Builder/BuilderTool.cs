namespace CS2Playbook.App.Features.Builder;

/// <summary>What a click or drag on the Builder's map does; <see cref="BuilderShortcuts"/> binds a key to each.</summary>
public enum BuilderTool
{
    /// <summary>Selects and drags player markers; the default tool.</summary>
    Select,
    Arrow,
    Line,
    Freehand,
    Rectangle,
    Ellipse,
    Text,
    HoldWedge,

    /// <summary>Draws a grenade throw from its origin to its landing.</summary>
    Lineup,

    /// <summary>Gives the bomb to a terrorist, or plants it on the map.</summary>
    Bomb,

    /// <summary>Removes the drawing, throw or planted bomb under the pointer.</summary>
    Erase,
}

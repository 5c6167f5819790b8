namespace CS2Playbook.Core.Maps;

/// <summary>
///     One named tactical zone — a radar callout label and the point it is anchored at.
/// </summary>
public sealed record CalloutZone(string Name, NormalizedPoint Anchor);

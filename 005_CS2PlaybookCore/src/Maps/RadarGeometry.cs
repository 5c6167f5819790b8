namespace CS2Playbook.Core.Maps;

/// <summary>
///     A position as a fraction (0–1) of the live in-game map canvas.
/// </summary>
public readonly record struct NormalizedPoint(double X, double Y)
{
    /// <summary>Clamps both axes into the 0–1 canvas bounds.</summary>
    public NormalizedPoint Clamp() => new(Math.Clamp(X, 0d, 1d), Math.Clamp(Y, 0d, 1d));
}

/// <summary>
///     A label drawn on the radar image, anchored at its normalised position on the radar.
/// </summary>
public sealed record RadarCallout(string Text, NormalizedPoint Position, double RotationDegrees,
                                  CalloutImportance Importance);

/// <summary>One single-letter bomb-site flag (<c>de_*_icon_bomb_*.jpg</c>).</summary>
public sealed record BombsiteBadge(string Letter, NormalizedPoint Position);

/// <summary>
///     Both sides' natural spawn anchors for one map, in normalised overlay space.
/// </summary>
/// <param name="Terrorist">T-side positions; index is the 1-based <c>T1</c>–<c>T5</c> number.</param>
/// <param name="CounterTerrorist">CT-side positions; index is the 1-based <c>CT1</c>–<c>CT5</c> number.</param>
public sealed record MapSpawns(IReadOnlyList<NormalizedPoint> Terrorist,
                               IReadOnlyList<NormalizedPoint> CounterTerrorist);

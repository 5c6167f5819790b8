using System;
using System.Collections.Generic;
using System.Linq;

namespace CS2Playbook.App.Controls;

/// <summary>Deterministic nudge offsets that de-overlap colocated sample and utility tokens.</summary>
/// <remarks>
/// Colocated tokens (e.g., two players at the same real-world location, or a grenade
/// thrown from the same spot as a player death marker) stack into a single indistinguishable
/// blob. Apply a deterministic force simulation instead: stable ordering by (sort key, then key),
/// seed exact overlaps radially, run up to six iterations of soft repulsion enforcing minimum
/// separation, cap per-token displacement, and clamp to the surface bounds.
/// </remarks>
internal static class TokenFanOut
{
    /// <summary>Minimum separation required between any two tokens.</summary>
    internal const double MinSeparation = 22.0;

    /// <summary>Maximum allowed displacement for any token from its true position.</summary>
    internal const double MaxOffset = 33.0;

    private const double SurfaceSize = 1024.0;
    private const int Iterations = 6;
    private const double SeedRadius = 0.5;

    /// <summary>
    /// Computes deterministic nudge offsets for a set of co-located tokens.
    /// </summary>
    internal static Dictionary<Guid, (double X, double Y)> OffsetsFor(IEnumerable<(Guid Key, string SortKey, double X, double Y)> tokens)
    {
        // Ordinal sort key first, then Guid, gives a fixed processing order so the same input
        // always fans out the same way, whatever order the caller enumerates.
        var ordered = tokens.OrderBy(token => token.SortKey, StringComparer.Ordinal)
            .ThenBy(token => token.Key)
            .ToList();
        var displayed = new (double X, double Y)[ordered.Count];

        for (var i = 0; i < ordered.Count; i++)
        {
            displayed[i] = (ordered[i].X, ordered[i].Y);
        }

        // Seeding must run before repulsion: exact overlaps give zero distance, and without
        // seeding every pair would be pushed along the same +X direction and stay in a line.
        SeedColocated(displayed);

        // Six passes at most; each pass fixes pairs one at a time, so fixing one pair can push
        // another back under the minimum, and the loop stops early once no pair moved.
        for (var iteration = 0; iteration < Iterations; iteration++)
        {
            var moved = false;
            for (var a = 0; a < displayed.Length; a++)
            {
                for (var b = a + 1; b < displayed.Length; b++)
                {
                    var dx = displayed[b].X - displayed[a].X;
                    var dy = displayed[b].Y - displayed[a].Y;
                    var distance = Math.Sqrt((dx * dx) + (dy * dy));
                    if (distance >= MinSeparation)
                    {
                        continue;
                    }

                    double directionX;
                    double directionY;
                    // Below this distance the direction would divide by near zero; +X is then used
                    // as a fixed fallback.
                    if (distance > 0.001)
                    {
                        directionX = dx / distance;
                        directionY = dy / distance;
                    }
                    else
                    {
                        directionX = 1.0;
                        directionY = 0.0;
                    }

                    // Each token moves half the shortfall in opposite directions, so the pair ends
                    // exactly MinSeparation apart. For example, 10 apart gives a shove of 6 each,
                    // ending 22 apart.
                    var shove = (MinSeparation - distance) / 2.0;
                    displayed[a] = (
                        displayed[a].X - (directionX * shove),
                        displayed[a].Y - (directionY * shove));
                    displayed[b] = (
                        displayed[b].X + (directionX * shove),
                        displayed[b].Y + (directionY * shove));
                    moved = true;
                }
            }

            if (!moved)
            {
                break;
            }
        }

        var offsets = new Dictionary<Guid, (double X, double Y)>(ordered.Count);
        for (var i = 0; i < ordered.Count; i++)
        {
            var offsetX = displayed[i].X - ordered[i].X;
            var offsetY = displayed[i].Y - ordered[i].Y;
            var magnitude = Math.Sqrt((offsetX * offsetX) + (offsetY * offsetY));
            // Scaling keeps the direction and limits the length to MaxOffset. For example, an
            // offset of (40, 30), length 50, becomes (26.4, 19.8).
            if (magnitude > MaxOffset)
            {
                offsetX *= MaxOffset / magnitude;
                offsetY *= MaxOffset / magnitude;
            }

            // Keep map-bound tokens inside the reference square surface.
            offsetX = Math.Clamp(ordered[i].X + offsetX, 0.0, SurfaceSize) - ordered[i].X;
            // Clamping runs after the cap, so an edge token may end up with a shorter offset than
            // its neighbours and overlap them again.
            offsetY = Math.Clamp(ordered[i].Y + offsetY, 0.0, SurfaceSize) - ordered[i].Y;

            offsets[ordered[i].Key] = (offsetX, offsetY);
        }

        return offsets;
    }

    private static void SeedColocated((double X, double Y)[] displayed)
    {
        // Positions are rounded to 0.1 for grouping, so tokens closer than that count as
        // colocated. An empty or single-token input has no groups.
        foreach (var group in Enumerable.Range(0, displayed.Length)
            .GroupBy(index => (
                X: Math.Round(displayed[index].X, 1),
                Y: Math.Round(displayed[index].Y, 1)))
            .Where(group => group.Count() > 1))
        {
            var indices = group.ToList();
            for (var rank = 0; rank < indices.Count; rank++)
            {
                // Members are spread evenly around a circle. For example, three tokens sit at 0°,
                // 120° and 240° on a 0.5-unit ring, which is enough for repulsion to take a real
                // direction.
                var angle = (2 * Math.PI * rank) / indices.Count;
                var index = indices[rank];
                displayed[index] = (
                    displayed[index].X + (SeedRadius * Math.Cos(angle)),
                    displayed[index].Y + (SeedRadius * Math.Sin(angle)));
            }
        }
    }
}

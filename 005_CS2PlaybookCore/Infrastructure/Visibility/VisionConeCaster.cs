using System.Numerics;

namespace CS2Playbook.Infrastructure.Visibility;

/// <summary>
/// Casts a vision cone as a fan of level rays from the eye through the collision mesh. Each ray
/// stops at the first triangle it meets, or at the range; the cone's outline is the eye followed
/// by the rays' ends from one edge of the fan to the other.
/// </summary>
public static class VisionConeCaster
{
    /// <summary>Half the player's horizontal field of view (90° across).</summary>
    public const double DefaultHalfAngleDegrees = 45d;

    /// <summary>One ray a degree.</summary>
    private const double StepDegrees = 1d;

    /// <summary>
    /// The cone's outline in world units: the eye, then one point a ray. Yaw follows the game's
    /// convention: 0° looks along +X, 90° along +Y.
    /// </summary>
    public static IReadOnlyList<Vector3> CastFan(Vector3 eye, double facingDegrees, double halfAngleDegrees, float range, BvhTree tree)
    {
        ArgumentNullException.ThrowIfNull(tree);
        int rays = Math.Max(1, (int)Math.Ceiling(2 * halfAngleDegrees / StepDegrees));
        var hull = new List<Vector3>(rays + 2) { eye };
        for (int index = 0; index <= rays; index++)
        {
            double radians = (facingDegrees - halfAngleDegrees + index * 2 * halfAngleDegrees / rays) * Math.PI / 180d;
            var direction = new Vector3((float)Math.Cos(radians), (float)Math.Sin(radians), 0f);
            hull.Add(eye + direction * (tree.Raycast(eye, direction, range) ?? range));
        }
        return hull;
    }
}

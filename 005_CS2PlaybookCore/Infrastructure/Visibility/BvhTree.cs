using System.Numerics;

namespace CS2Playbook.Infrastructure.Visibility;

/// <summary>One triangle of a map's collision mesh, in world units.</summary>
public readonly record struct Triangle(Vector3 A, Vector3 B, Vector3 C);

/// <summary>
/// A bounding-volume hierarchy over a map's collision triangles: boxes split at the median of
/// their longest axis down to leaves of a few triangles, so a ray tests only the triangles whose
/// boxes it crosses.
/// </summary>
public sealed class BvhTree
{
    private const int LeafSize = 4;
    private readonly Triangle[] _triangles;
    private readonly List<Node> _nodes = [];

    /// <summary>A box; a leaf holds <see cref="Count"/> triangles from <see cref="First"/>, an inner node two children.</summary>
    private struct Node
    {
        public Vector3 Min, Max;
        public int Left, Right, First, Count;
    }

    public BvhTree(IReadOnlyList<Triangle> triangles)
    {
        ArgumentNullException.ThrowIfNull(triangles);
        _triangles = [.. triangles];
        if (_triangles.Length > 0)
            Build(0, _triangles.Length);
    }

    /// <summary>
    /// Distance along <paramref name="direction"/> (a unit vector) from <paramref name="origin"/> to
    /// the nearest triangle within <paramref name="maxDistance"/>; null when the ray hits nothing.
    /// </summary>
    public float? Raycast(Vector3 origin, Vector3 direction, float maxDistance)
    {
        if (_nodes.Count == 0)
            return null;
        float best = maxDistance;
        bool hit = false;
        var pending = new Stack<int>();
        pending.Push(0);
        while (pending.Count > 0)
        {
            var node = _nodes[pending.Pop()];
            if (!CrossesBox(node, origin, direction, best))
                continue;
            if (node.Count == 0)
            {
                pending.Push(node.Left);
                pending.Push(node.Right);
                continue;
            }
            for (int index = node.First; index < node.First + node.Count; index++)
            {
                if (Intersect(_triangles[index], origin, direction) is { } distance && distance <= best)
                {
                    best = distance;
                    hit = true;
                }
            }
        }
        return hit ? best : null;
    }

    private int Build(int first, int count)
    {
        var min = new Vector3(float.MaxValue);
        var max = new Vector3(float.MinValue);
        for (int index = first; index < first + count; index++)
        {
            var triangle = _triangles[index];
            min = Vector3.Min(min, Vector3.Min(triangle.A, Vector3.Min(triangle.B, triangle.C)));
            max = Vector3.Max(max, Vector3.Max(triangle.A, Vector3.Max(triangle.B, triangle.C)));
        }
        int at = _nodes.Count;
        _nodes.Add(new Node { Min = min, Max = max, First = first, Count = count });
        if (count <= LeafSize)
            return at;

        var extent = max - min;
        int axis = extent.X >= extent.Y && extent.X >= extent.Z ? 0 : extent.Y >= extent.Z ? 1 : 2;
        Array.Sort(_triangles, first, count, Comparer<Triangle>.Create((a, b) => Centre(a, axis).CompareTo(Centre(b, axis))));
        int half = count / 2;
        int left = Build(first, half);
        int right = Build(first + half, count - half);
        _nodes[at] = new Node { Min = min, Max = max, Left = left, Right = right };
        return at;
    }

    private static float Centre(Triangle triangle, int axis) => axis switch
    {
        0 => triangle.A.X + triangle.B.X + triangle.C.X,
        1 => triangle.A.Y + triangle.B.Y + triangle.C.Y,
        _ => triangle.A.Z + triangle.B.Z + triangle.C.Z,
    };

    // Slab test: the ray's span inside each axis' slab must overlap the others' within [0, reach].
    private static bool CrossesBox(Node node, Vector3 origin, Vector3 direction, float reach)
    {
        float near = 0f, far = reach;
        return Slab(origin.X, direction.X, node.Min.X, node.Max.X, ref near, ref far)
            && Slab(origin.Y, direction.Y, node.Min.Y, node.Max.Y, ref near, ref far)
            && Slab(origin.Z, direction.Z, node.Min.Z, node.Max.Z, ref near, ref far);
    }

    private static bool Slab(float origin, float direction, float min, float max, ref float near, ref float far)
    {
        if (direction == 0f)
            return origin >= min && origin <= max;
        float t1 = (min - origin) / direction, t2 = (max - origin) / direction;
        near = MathF.Max(near, MathF.Min(t1, t2));
        far = MathF.Min(far, MathF.Max(t1, t2));
        return near <= far;
    }

    // Möller–Trumbore ray/triangle intersection; hits at or right behind the origin do not count.
    private static float? Intersect(Triangle triangle, Vector3 origin, Vector3 direction)
    {
        var edge1 = triangle.B - triangle.A;
        var edge2 = triangle.C - triangle.A;
        var p = Vector3.Cross(direction, edge2);
        float determinant = Vector3.Dot(edge1, p);
        if (MathF.Abs(determinant) < 1e-8f)
            return null;
        float inverse = 1f / determinant;
        var s = origin - triangle.A;
        float u = Vector3.Dot(s, p) * inverse;
        if (u < 0f || u > 1f)
            return null;
        var q = Vector3.Cross(s, edge1);
        float v = Vector3.Dot(direction, q) * inverse;
        if (v < 0f || u + v > 1f)
            return null;
        float distance = Vector3.Dot(edge2, q) * inverse;
        return distance > 1e-3f ? distance : null;
    }
}

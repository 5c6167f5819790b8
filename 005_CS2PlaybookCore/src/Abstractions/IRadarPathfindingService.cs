using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Core.Abstractions;

public interface IRadarPathfindingService
{
    /// <summary>
    /// Shortest route from one spot to another on the map's radar, as an
    /// ordered list of normalized waypoints. Both endpoints snap to the nearest
    /// open cell first. <see cref="PathResult.WasSnapped"/> tells the UI an
    /// endpoint had to be clamped onto walkable floor.
    /// </summary>
    PathResult FindPath(string mapId, NormalizedPoint from, NormalizedPoint to);

    /// <summary>
    /// Snap an out-of-play point (an ability that resolved into a wall, a pit or a
    /// barrier) to the nearest open cell. Lookups are cached per map.
    /// </summary>
    PlayablePosition SnapToPlayable(string mapId, NormalizedPoint point);

    /// <summary>
    /// The area reachable from <paramref name="from"/> within a time budget at
    /// standard run speed. Heat-map color is a view concern; this only says which
    /// cells are reachable and what fraction of the round budget they represent.
    /// </summary>
    ReachableArea ReachableWithin(string mapId, NormalizedPoint from, TimeSpan budget);
}

/// <summary>
/// Outcome of a <see cref="IRadarPathfindingService.FindPath"/> query. The path
/// always begins near <c>from</c> and ends near <c>to</c>; <see cref="WasSnapped"/>
/// flags that an endpoint landed off the radar's stored layer and was clamped to
/// the nearest walkable cell instead (collider data is approximate).
/// </summary>
public sealed class PathResult
{
    /// <summary>Ordered route in normalized map space, endpoints included.</summary>
    public List<NormalizedPoint> Waypoints { get; set; } = [];
    public double DistanceMeters { get; set; }
    public TimeSpan EstimatedDuration { get; set; }
    public bool WasSnapped { get; set; }
}

/// <summary>A snapped position plus whether the snap happened.</summary>
public sealed record PlayablePosition(NormalizedPoint Point, bool WasSnapped);

/// <summary>
/// Set of radar cells reachable inside a movement-time budget, with the fraction
/// of the map's full-walk time they cost. The view maps <see cref="Coverage"/> to
/// heat-map color; the service owns the pathfinding so the same rule applies to a
/// lineup that was never placed.
/// </summary>
public sealed class ReachableArea
{
    /// <summary>
    /// The grid is indexed [x, y].
    /// </summary>
    readonly bool[,] _reached;
    readonly int _size;

    public ReachableArea(bool[,] reached, double coverage)
    {
        // Null is rejected, but an empty 0x0 array is accepted: Size is then 0, every Contains is
        // false and Cells yields nothing.
        _reached = reached ?? throw new ArgumentNullException(nameof(reached));
        // The size comes from the first dimension alone. If the second dimension is shorter, Cells
        // and Contains throw.
        _size = reached.GetLength(0);
        // Coverage is stored exactly as given and is never derived from the array.
        Coverage = coverage;
    }

    /// <summary>Whether the cell at grid index (<paramref name="x"/>, <paramref name="y"/>) is reachable.</summary>
    public bool Contains(int x, int y) => x >= 0 && y >= 0 && x < _size && y < _size && _reached[x, y];

    /// <summary>Whether normalized <paramref name="point"/> falls in a reachable cell.</summary>
    public bool Contains(NormalizedPoint point) =>
        Contains((int)(point.X * _size), (int)(point.Y * _size));

    /// <summary>Reachable cells, emitted as cell-center normalized points.</summary>
    public IEnumerable<NormalizedPoint> Cells
    {
        // Cells run row by row in y, then x. With Size 4, cell (1, 2) is emitted as (0.375,
        // 0.625).
        get
        {
            for (int y = 0; y < _size; y++)
            {
                for (int x = 0; x < _size; x++)
                {
                    if (_reached[x, y])
                        yield return new NormalizedPoint((x + 0.5) / _size, (y + 0.5) / _size);
                }
            }
        }
    }

    /// <summary>Fraction of the map's full-walk round time spent reaching these cells.</summary>
    public double Coverage { get; }
    /// <summary>
    /// HasAny reads Coverage instead of scanning the grid, so an area with reached cells but zero
    /// coverage reports none.
    /// </summary>
    public bool HasAny => Coverage > 0;
    /// <summary>
    /// Contains(point) truncates X * Size. With Size 50, X 0.62 is column 31, a slightly negative X
    /// such as -0.01 truncates to column 0, and X 1.0 is column 50, which falls outside.
    /// </summary>
    public int Size => _size;

    /// <summary>
    /// A shared 1x1 unreached grid with zero coverage: it contains no point, yields no cells, and
    /// HasAny is false.
    /// </summary>
    public static ReachableArea Empty { get; } = new(new bool[1, 1], 0);
}

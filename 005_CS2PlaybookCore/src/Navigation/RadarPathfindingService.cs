using System.Collections.Concurrent;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Navigation;

/// <summary>
/// A map's walkable grid: which cells of the radar are open, indexed [x, y] over a square grid, and
/// how many meters the whole radar spans.
/// </summary>
public sealed record RadarGrid(bool[,] Open, double SpanMeters);

/// <summary>
/// Pathfinding on a map's radar grid: A* over open cells (eight directions, no corner cutting),
/// nearest-open-cell snapping, and a run-speed flood fill for reachability. Grids come from the
/// given source and are kept per map once known; a map the source does not know is one open grid
/// of a typical radar's span, so routes there are straight lines.
/// </summary>
public sealed class RadarPathfindingService : IRadarPathfindingService
{
    /// <summary>Standard run speed: 250 world units a second.</summary>
    public const double RunSpeedMetersPerSecond = 6.35;

    private const int OpenGridSize = 64;

    /// <summary>5,120 world units, a radar of scale 5.</summary>
    private const double OpenGridSpanMeters = 130;

    private static readonly RadarGrid OpenGrid = new(Filled(OpenGridSize), OpenGridSpanMeters);
    private readonly Func<string, RadarGrid?> _grids;
    private readonly ConcurrentDictionary<string, RadarGrid> _known = new(StringComparer.OrdinalIgnoreCase);

    public RadarPathfindingService()
        : this(_ => null)
    {
    }

    public RadarPathfindingService(Func<string, RadarGrid?> grids)
    {
        _grids = grids ?? throw new ArgumentNullException(nameof(grids));
    }

    public PathResult FindPath(string mapId, NormalizedPoint from, NormalizedPoint to)
    {
        var grid = GridFor(mapId);
        var start = Snap(grid, from);
        var goal = Snap(grid, to);
        var waypoints = new List<NormalizedPoint> { start.Point };
        // Unconnected endpoints keep the straight line between them.
        if (Route(grid, start.Cell, goal.Cell) is { } cells)
        {
            int size = grid.Open.GetLength(0);
            // Only the cells where the route turns become waypoints.
            for (int index = 1; index < cells.Count - 1; index++)
            {
                var (before, here, after) = (cells[index - 1], cells[index], cells[index + 1]);
                if (here.X - before.X != after.X - here.X || here.Y - before.Y != after.Y - here.Y)
                    waypoints.Add(Centre(here, size));
            }
        }
        waypoints.Add(goal.Point);

        double distance = 0;
        for (int index = 1; index < waypoints.Count; index++)
        {
            double dx = waypoints[index].X - waypoints[index - 1].X, dy = waypoints[index].Y - waypoints[index - 1].Y;
            distance += Math.Sqrt(dx * dx + dy * dy) * grid.SpanMeters;
        }
        return new PathResult
        {
            Waypoints = waypoints,
            DistanceMeters = distance,
            EstimatedDuration = TimeSpan.FromSeconds(distance / RunSpeedMetersPerSecond),
            WasSnapped = start.WasSnapped || goal.WasSnapped,
        };
    }

    public PlayablePosition SnapToPlayable(string mapId, NormalizedPoint point)
    {
        var snap = Snap(GridFor(mapId), point);
        return new PlayablePosition(snap.Point, snap.WasSnapped);
    }

    /// <summary>
    /// Cells whose run from <paramref name="from"/> fits the budget; the coverage is their share of
    /// the map's open cells.
    /// </summary>
    public ReachableArea ReachableWithin(string mapId, NormalizedPoint from, TimeSpan budget)
    {
        if (budget <= TimeSpan.Zero)
            return ReachableArea.Empty;
        var grid = GridFor(mapId);
        int size = grid.Open.GetLength(0);
        double reach = budget.TotalSeconds * RunSpeedMetersPerSecond / (grid.SpanMeters / size);
        var cost = Costs(grid, Snap(grid, from).Cell, reach);
        var reached = new bool[size, size];
        int count = 0, open = 0;
        for (int x = 0; x < size; x++)
        {
            for (int y = 0; y < size; y++)
            {
                if (grid.Open[x, y])
                    open++;
                if (cost[x * size + y] <= reach)
                {
                    reached[x, y] = true;
                    count++;
                }
            }
        }
        return new ReachableArea(reached, open == 0 ? 0 : (double)count / open);
    }

    private RadarGrid GridFor(string mapId)
    {
        if (_known.TryGetValue(mapId, out var known))
            return known;
        // An unknown grid is asked for again next time: a source may learn the map later.
        return _grids(mapId) is { } grid ? _known.GetOrAdd(mapId, grid) : OpenGrid;
    }

    private readonly record struct Snapped(NormalizedPoint Point, (int X, int Y) Cell, bool WasSnapped);

    private static Snapped Snap(RadarGrid grid, NormalizedPoint point)
    {
        int size = grid.Open.GetLength(0);
        var cell = (X: Math.Clamp((int)(point.X * size), 0, size - 1), Y: Math.Clamp((int)(point.Y * size), 0, size - 1));
        bool onRadar = point.X is >= 0 and <= 1 && point.Y is >= 0 and <= 1;
        if (grid.Open[cell.X, cell.Y])
            return onRadar ? new(point, cell, false) : new(point.Clamp(), cell, true);
        // Rings of growing radius; the nearest open cell of the first ring that has one wins.
        for (int radius = 1; radius < size; radius++)
        {
            (int X, int Y)? best = null;
            double bestDistance = double.MaxValue;
            for (int x = cell.X - radius; x <= cell.X + radius; x++)
            {
                for (int y = cell.Y - radius; y <= cell.Y + radius; y++)
                {
                    if (Math.Max(Math.Abs(x - cell.X), Math.Abs(y - cell.Y)) != radius || x < 0 || y < 0 || x >= size || y >= size || !grid.Open[x, y])
                        continue;
                    double distance = (x - cell.X) * (x - cell.X) + (y - cell.Y) * (y - cell.Y);
                    if (distance < bestDistance)
                        (best, bestDistance) = ((x, y), distance);
                }
            }
            if (best is { } found)
                return new(Centre(found, size), found, true);
        }
        return new(point.Clamp(), cell, !onRadar);
    }

    private static readonly (int X, int Y, double Cost)[] Steps =
    [
        (1, 0, 1), (-1, 0, 1), (0, 1, 1), (0, -1, 1),
        (1, 1, Math.Sqrt(2)), (1, -1, Math.Sqrt(2)), (-1, 1, Math.Sqrt(2)), (-1, -1, Math.Sqrt(2)),
    ];

    /// <summary>The open cells reachable in one step from a cell, with the step's cost in cells.</summary>
    private static IEnumerable<(int X, int Y, double Cost)> Neighbours(RadarGrid grid, (int X, int Y) cell)
    {
        int size = grid.Open.GetLength(0);
        bool Open(int x, int y) => x >= 0 && y >= 0 && x < size && y < size && grid.Open[x, y];
        foreach (var step in Steps)
        {
            int x = cell.X + step.X, y = cell.Y + step.Y;
            // A diagonal step needs both cells beside it open, so a route never slips between two walls.
            if (Open(x, y) && Open(x, cell.Y) && Open(cell.X, y))
                yield return (x, y, step.Cost);
        }
    }

    private static List<(int X, int Y)>? Route(RadarGrid grid, (int X, int Y) start, (int X, int Y) goal)
    {
        int size = grid.Open.GetLength(0);
        var cost = new double[size * size];
        Array.Fill(cost, double.PositiveInfinity);
        var cameFrom = new int[size * size];
        var queue = new PriorityQueue<(int X, int Y), double>();
        cost[start.X * size + start.Y] = 0;
        queue.Enqueue(start, 0);
        while (queue.TryDequeue(out var cell, out _))
        {
            if (cell == goal)
            {
                var route = new List<(int X, int Y)> { goal };
                while (route[^1] != start)
                {
                    int previous = cameFrom[route[^1].X * size + route[^1].Y];
                    route.Add((previous / size, previous % size));
                }
                route.Reverse();
                return route;
            }
            foreach (var (x, y, step) in Neighbours(grid, cell))
            {
                double next = cost[cell.X * size + cell.Y] + step;
                if (next >= cost[x * size + y])
                    continue;
                cost[x * size + y] = next;
                cameFrom[x * size + y] = cell.X * size + cell.Y;
                // Octile distance: never more than the real cost, so the first route to the goal is the shortest.
                int dx = Math.Abs(goal.X - x), dy = Math.Abs(goal.Y - y);
                queue.Enqueue((x, y), next + Math.Max(dx, dy) + (Math.Sqrt(2) - 1) * Math.Min(dx, dy));
            }
        }
        return null;
    }

    /// <summary>Dijkstra from a cell, in cells, stopping past <paramref name="limit"/>.</summary>
    private static double[] Costs(RadarGrid grid, (int X, int Y) start, double limit)
    {
        int size = grid.Open.GetLength(0);
        var cost = new double[size * size];
        Array.Fill(cost, double.PositiveInfinity);
        cost[start.X * size + start.Y] = 0;
        var queue = new PriorityQueue<(int X, int Y), double>();
        queue.Enqueue(start, 0);
        while (queue.TryDequeue(out var cell, out double reached))
        {
            if (reached > cost[cell.X * size + cell.Y])
                continue;
            foreach (var (x, y, step) in Neighbours(grid, cell))
            {
                double next = reached + step;
                if (next > limit || next >= cost[x * size + y])
                    continue;
                cost[x * size + y] = next;
                queue.Enqueue((x, y), next);
            }
        }
        return cost;
    }

    private static NormalizedPoint Centre((int X, int Y) cell, int size) => new((cell.X + 0.5) / size, (cell.Y + 0.5) / size);

    private static bool[,] Filled(int size)
    {
        var open = new bool[size, size];
        for (int x = 0; x < size; x++)
            for (int y = 0; y < size; y++)
                open[x, y] = true;
        return open;
    }
}

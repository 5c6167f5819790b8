using System.Collections.Concurrent;
using System.Numerics;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches.Capture;
using CS2Playbook.Core.Navigation;
using CS2Playbook.Infrastructure.Import.Demo;
using CS2Playbook.Infrastructure.Visibility;

namespace CS2Playbook.Infrastructure.Navigation;

/// <summary>
/// Pathfinding and floor heights from a map's collision mesh. <see cref="PrepareAsync"/> lays the
/// mesh over a grid on the radar: in each cell, the floors a player can stand on (upward surfaces
/// with a player's height of room above them). A cell is open when it has a floor no higher than a
/// step above its neighbours' floors, so wall tops and ledges close. Routes then run on that grid
/// like the radar tier's.
/// </summary>
public sealed class GeometricPathfindingService : IRadarPathfindingService
{
    private const int GridSize = 256;

    /// <summary>Room a standing player needs above a floor, in world units.</summary>
    private const float Headroom = 72f;

    private const float StepHeight = 32f;

    /// <summary>Surfaces steeper than about 45° are not floors.</summary>
    private const float FloorNormalZ = 0.7f;

    private readonly IMapCollisionMeshSource _meshes;
    private readonly IMapRadarCatalog _radars;
    private readonly ConcurrentDictionary<string, Task<HeightField?>> _fields = new(StringComparer.OrdinalIgnoreCase);
    private readonly RadarPathfindingService _routes;

    public GeometricPathfindingService(IMapCollisionMeshSource meshes, IMapRadarCatalog radarCatalog)
    {
        _meshes = meshes ?? throw new ArgumentNullException(nameof(meshes));
        _radars = radarCatalog ?? throw new ArgumentNullException(nameof(radarCatalog));
        _routes = new RadarPathfindingService(mapId => Ready(mapId)?.Grid);
    }

    /// <summary>
    /// Builds the map's height field once (later calls share it); false when the map has no
    /// calibration or no mesh. A failed load is not kept, so the next call tries again.
    /// </summary>
    public async Task<bool> PrepareAsync(string mapId, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrWhiteSpace(mapId) || !WorldRadarCalibration.Calibrations.ContainsKey(mapId))
            return false;
        // Off the caller's thread: reading a large mesh and laying it over the grid take a while.
        var build = _fields.GetOrAdd(mapId, id => Task.Run(() => BuildAsync(id)));
        try
        {
            return await build.WaitAsync(cancellationToken).ConfigureAwait(false) is not null;
        }
        catch (Exception) when (!cancellationToken.IsCancellationRequested)
        {
            _fields.TryRemove(new KeyValuePair<string, Task<HeightField?>>(mapId, build));
            throw;
        }
    }

    /// <summary>
    /// The floor a player stands on at a radar point: on a map with a lower radar section the
    /// lowest floor for <see cref="MapLevel.Lower"/>, else the highest. Null until the map is
    /// prepared, or where the point has no floor.
    /// </summary>
    public float? StanceFloorZAt(string mapId, NormalizedPoint point, MapLevel level)
    {
        if (Ready(mapId) is not { } field || point.X is < 0 or > 1 || point.Y is < 0 or > 1)
            return null;
        var floors = field.Floors[Math.Min((int)(point.X * GridSize), GridSize - 1), Math.Min((int)(point.Y * GridSize), GridSize - 1)];
        if (floors is null)
            return null;
        return level == MapLevel.Lower && field.HasLowerSection ? floors[0] : floors[^1];
    }

    public PathResult FindPath(string mapId, NormalizedPoint from, NormalizedPoint to) => _routes.FindPath(mapId, from, to);

    public PlayablePosition SnapToPlayable(string mapId, NormalizedPoint point) => _routes.SnapToPlayable(mapId, point);

    public ReachableArea ReachableWithin(string mapId, NormalizedPoint from, TimeSpan budget) => _routes.ReachableWithin(mapId, from, budget);

    /// <summary>Whether the map's height field is built.</summary>
    internal bool IsPrepared(string mapId) => Ready(mapId) is not null;

    private HeightField? Ready(string mapId) =>
        _fields.TryGetValue(mapId, out var build) && build.IsCompletedSuccessfully ? build.Result : null;

    /// <summary>Floors of each cell, lowest first (null where none), and the open grid over them.</summary>
    private sealed record HeightField(float[]?[,] Floors, bool HasLowerSection, RadarGrid Grid);

    private async Task<HeightField?> BuildAsync(string mapId)
    {
        var calibration = WorldRadarCalibration.Calibrations[mapId];
        List<Triangle> triangles;
        await using (var mesh = await _meshes.OpenAsync(mapId).ConfigureAwait(false))
        {
            if (mesh is null)
                return null;
            triangles = TriMeshParser.ParseBinaryTri(mesh);
        }
        var radar = await _radars.GetRadarAsync(mapId).ConfigureAwait(false);
        return Build(triangles, calibration, radar?.LowerBaseImage is not null);
    }

    private static HeightField Build(List<Triangle> triangles, RadarCalibration calibration, bool hasLowerSection)
    {
        // Every horizontal-ish surface crossing each cell's centre: its height and whether one can stand on it.
        var surfaces = new List<(float Z, bool Floor)>?[GridSize, GridSize];
        double cellUnits = calibration.SpanUnits / GridSize;
        Vector2 ToCell(Vector3 corner) => new((float)((corner.X - calibration.PosX) / cellUnits), (float)((calibration.PosY - corner.Y) / cellUnits));
        foreach (var triangle in triangles)
        {
            var normal = Vector3.Cross(triangle.B - triangle.A, triangle.C - triangle.A);
            float length = normal.Length();
            if (length == 0f || MathF.Abs(normal.Z / length) < 0.1f)
                continue; // walls cover no cell centre from above
            bool floor = normal.Z / length >= FloorNormalZ;
            Vector2 a = ToCell(triangle.A), b = ToCell(triangle.B), c = ToCell(triangle.C);
            float area = (b.X - a.X) * (c.Y - a.Y) - (c.X - a.X) * (b.Y - a.Y);
            if (area == 0f)
                continue;
            int minX = Math.Max(0, (int)MathF.Floor(MathF.Min(a.X, MathF.Min(b.X, c.X)))), maxX = Math.Min(GridSize - 1, (int)MathF.Floor(MathF.Max(a.X, MathF.Max(b.X, c.X))));
            int minY = Math.Max(0, (int)MathF.Floor(MathF.Min(a.Y, MathF.Min(b.Y, c.Y)))), maxY = Math.Min(GridSize - 1, (int)MathF.Floor(MathF.Max(a.Y, MathF.Max(b.Y, c.Y))));
            for (int x = minX; x <= maxX; x++)
            {
                for (int y = minY; y <= maxY; y++)
                {
                    // Barycentric weights of the cell centre; all of one sign means inside.
                    float px = x + 0.5f, py = y + 0.5f;
                    float wb = ((px - a.X) * (c.Y - a.Y) - (c.X - a.X) * (py - a.Y)) / area;
                    float wc = ((b.X - a.X) * (py - a.Y) - (px - a.X) * (b.Y - a.Y)) / area;
                    if (wb < 0f || wc < 0f || wb + wc > 1f)
                        continue;
                    float z = triangle.A.Z + wb * (triangle.B.Z - triangle.A.Z) + wc * (triangle.C.Z - triangle.A.Z);
                    (surfaces[x, y] ??= []).Add((z, floor));
                }
            }
        }

        var floors = new float[]?[GridSize, GridSize];
        for (int x = 0; x < GridSize; x++)
        {
            for (int y = 0; y < GridSize; y++)
            {
                if (surfaces[x, y] is not { } list)
                    continue;
                list.Sort((first, second) => first.Z.CompareTo(second.Z));
                var standable = list
                    .Where(surface => surface.Floor && !list.Any(above => above.Z > surface.Z + 1f && above.Z < surface.Z + Headroom))
                    .Select(surface => surface.Z)
                    .ToArray();
                if (standable.Length > 0)
                    floors[x, y] = standable;
            }
        }

        var open = new bool[GridSize, GridSize];
        for (int x = 0; x < GridSize; x++)
        {
            for (int y = 0; y < GridSize; y++)
            {
                if (floors[x, y] is not { } here)
                    continue;
                bool Near(int nx, int ny) => nx < 0 || ny < 0 || nx >= GridSize || ny >= GridSize || floors[nx, ny] is not { } there || MathF.Abs(there[^1] - here[^1]) <= StepHeight;
                open[x, y] = Near(x - 1, y) && Near(x + 1, y) && Near(x, y - 1) && Near(x, y + 1);
            }
        }
        return new HeightField(floors, hasLowerSection, new RadarGrid(open, calibration.SpanUnits * WorldRadarCalibration.MetersPerUnit));
    }
}

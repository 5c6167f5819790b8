using CS2Playbook.Core.Matches.Capture;
using CS2Playbook.Core.Maps;
using CS2Playbook.Infrastructure.Import.Demo;
using CS2Playbook.Infrastructure.Navigation;
using CS2Playbook.Infrastructure.Server;
using CS2Playbook.Infrastructure.Visibility;
using System.Net.Http;
using System.IO;
using WpfPoint = System.Windows.Point;

namespace CS2Playbook.App.Services;

// Cône de vision d'un marqueur : éventail de rayons lancés depuis l'œil (hauteur debout + marge de dépassement)
// dans le maillage de collision de la map, via l'arbre de volumes englobants. Le lancer tourne hors UI ; l'arbre
// se construit une fois par map et reste réutilisé tant que la map ne change pas. Tout échec (carte non calibrée,
// champ de hauteurs ou maillage indisponible, téléchargement ou lecture interrompu) rend « rien » sans rien lever :
// le diamant de base reste le repli.
public sealed class VisionConeService
{
    /// <summary>
    /// World units, added to the floor height to place the eye.
    /// </summary>
    private const float EyeHeightStanding = 64.0f;
    private const float PeekMarginUnits = 12.0f;
    /// <summary>
    /// Example: X = 0.25 gives key 128. Positions closer than about 1/1024 of the map share a
    /// cached cone.
    /// </summary>
    private const double PositionQuantum = 512.0d;
    /// <summary>
    /// There is no per-entry eviction: once 2048 cones are cached, the next store empties the whole
    /// memo.
    /// </summary>
    private const int MemoCapacity = 2048;

    private readonly IMapCollisionMeshSource _meshes;
    private readonly GeometricPathfindingService _pathfinding;
    private string? _treeMapId;
    private Task<BvhTree?>? _treeTask;
    private string? _memoMapId;
    private readonly object _gate = new();
    private readonly Dictionary<(int X, int Y, int Yaw, MapLevel Level), System.Windows.Media.Geometry> _memo = new();

    public VisionConeService(IMapCollisionMeshSource meshes, GeometricPathfindingService pathfinding)
    {
        _meshes = meshes ?? throw new ArgumentNullException(nameof(meshes));
        _pathfinding = pathfinding ?? throw new ArgumentNullException(nameof(pathfinding));
    }

    // Géométrie surface du cône, ou null (pas de cône d'invention). Le résultat est mémoïsé par map : position
    // quantifiée au 1/512 de la carte, cap arrondi au degré, étage affiché. L'œil se pose au-dessus du sol que
    // le champ de hauteurs donne pour l'étage affiché.
    public async Task<System.Windows.Media.Geometry?> TryComputeConeAsync(
        string? mapId,
        NormalizedPoint position,
        double facingDegrees,
        MapLevel displayedLevel = MapLevel.Default,
        CancellationToken cancellationToken = default)
    {
        // Without a calibration, normalised points cannot be turned into world coordinates, so
        // there is no cone.
        if (string.IsNullOrWhiteSpace(mapId) || !WorldRadarCalibration.Calibrations.ContainsKey(mapId))
            return null;

        // Le champ de hauteurs donne le sol sous le marqueur ; sans lui, rien ne sort : le marqueur reste le
        // diamant de base.
        bool fieldAvailable;
        try
        {
            fieldAvailable = await _pathfinding.PrepareAsync(mapId, cancellationToken).ConfigureAwait(false);
        }
        catch (Exception exception) when (exception is IOException or HttpRequestException or TaskCanceledException)
        {
            // Champ indispo (pas de réseau, timeout) : rien ne sort, le diamant de base reste visible.
            return null;
        }
        // A null floor height for this position and level also ends with no cone.
        if (!fieldAvailable || _pathfinding.StanceFloorZAt(mapId, position, displayedLevel) is not { } floorZ)
            return null;

        var tree = await EnsureTreeAsync(mapId, cancellationToken).ConfigureAwait(false);
        if (tree is null)
            return null;

        // Example: facing 370.4° wraps to 10.4 and rounds to 10. The key also carries the
        // displayed level because the floor height depends on it.
        var key = ((int)Math.Round(position.X * PositionQuantum), (int)Math.Round(position.Y * PositionQuantum), (int)Math.Round(Wrap(facingDegrees)), displayedLevel);
        lock (_gate)
        {
            // A different map empties the memo. A cache hit is only possible when the memo already
            // belongs to this map.
            if (!string.Equals(_memoMapId, mapId, StringComparison.OrdinalIgnoreCase))
            {
                _memo.Clear();
                _memoMapId = mapId;
            }
            else if (_memo.TryGetValue(key, out var cached))
            {
                return cached;
            }
        }

        // The rays are cast off the UI thread. The token only stops the work before it starts; the
        // cast itself is not cancellable.
        var geometry = await Task.Run(() => ComputeGeometry(mapId, position, facingDegrees, floorZ, tree), cancellationToken).ConfigureAwait(false);
        lock (_gate)
        {
            // If another map took over the memo while this cone was computed, the result is
            // returned but not cached.
            if (string.Equals(_memoMapId, mapId, StringComparison.OrdinalIgnoreCase))
            {
                if (_memo.Count >= MemoCapacity)
                    _memo.Clear();
                _memo[key] = geometry;
            }
        }
        return geometry;
    }

    // Préchauffage à l'ouverture de la map : champ de hauteurs, puis maillage et arbre, sans marqueur.
    // Fire-and-forget : les exceptions sont journalisées, jamais levées.
    public void Warm(string? mapId)
    {
        if (string.IsNullOrWhiteSpace(mapId) || !WorldRadarCalibration.Calibrations.ContainsKey(mapId))
            return;

        lock (_gate)
        {
            // Recording the requested map before starting lets an older warm-up see it has been
            // replaced and stop after its height field.
            _warmMapId = mapId;
        }
        // The task is discarded on purpose. WarmCoreAsync catches and logs its own exceptions.
        _ = PendingWarm = WarmCoreAsync(mapId);
    }

    // Test seam : la tâche du dernier préchauffage.
    internal Task? PendingWarm { get; private set; }

    // Map du dernier préchauffage demandé ; muté sous _gate.
    private string? _warmMapId;

    // Test seam : map de l'arbre en cours ou construit.
    internal string? CurrentTreeMapId { get { lock (_gate) { return _treeMapId; } } }

    private async Task WarmCoreAsync(string mapId)
    {
        try
        {
            await _pathfinding.PrepareAsync(mapId, CancellationToken.None).ConfigureAwait(false);
        }
        catch (Exception exception)
        {
            ClientTrace.Log("Préchauffage du champ de hauteurs de " + mapId + " impossible : " + exception.Message);
        }

        // Une autre map a été demandée entre-temps : ce préchauffage s'arrête là.
        lock (_gate)
        {
            // The map is compared without regard to case, as in the memo and tree checks.
            if (!string.Equals(_warmMapId, mapId, StringComparison.OrdinalIgnoreCase))
                return;
        }

        try
        {
            await EnsureTreeAsync(mapId, CancellationToken.None).ConfigureAwait(false);
        }
        catch (Exception exception)
        {
            ClientTrace.Log("Préchauffage de l'arbre de " + mapId + " impossible : " + exception.Message);
        }
    }

    private Task<BvhTree?> EnsureTreeAsync(string mapId, CancellationToken cancellationToken)
    {
        lock (_gate)
        {
            // La map change : l'arbre construit pour l'autre carte est jeté, le nouveau part tout de suite.
            if (_treeTask is not null && !_treeTask.IsCanceled && string.Equals(_treeMapId, mapId, StringComparison.OrdinalIgnoreCase))
                return _treeTask;
            // One build task is shared by every caller asking for the same map, until a different
            // map replaces it.
            _treeMapId = mapId;
            _treeTask = Task.Run(() => BuildTreeAsync(mapId, cancellationToken), cancellationToken);
            return _treeTask;
        }
    }

    private async Task<BvhTree?> BuildTreeAsync(string mapId, CancellationToken cancellationToken)
    {
        try
        {
            await using var tri = await _meshes.OpenAsync(mapId, cancellationToken).ConfigureAwait(false);
            if (tri is null)
                return null; // Carte non encore mappée : pas de cône d'invention.

            var triangles = TriMeshParser.ParseBinaryTri(tri);
            // A mesh with no triangles is treated like a missing mesh: no tree and no cone.
            return triangles.Count == 0 ? null : new BvhTree(triangles);
        }
        catch (Exception exception) when (exception is IOException or HttpRequestException or TaskCanceledException)
        {
            // Hors-ligne, download coupé ou maillage illisible : rien ne sort, le diamant de base reste visible.
            ClientTrace.Log("Maillage de " + mapId + " indisponible pour le cône de vision : " + exception.Message);
            // The tree is not kept for this map, so the next request builds it again.
            lock (_gate)
            {
                if (string.Equals(_treeMapId, mapId, StringComparison.OrdinalIgnoreCase))
                    _treeTask = null;
            }
            return null;
        }
    }

    private static System.Windows.Media.Geometry? ComputeGeometry(string mapId, NormalizedPoint position, double facingDegrees, float floorZ, BvhTree tree)
    {
        if (WorldRadarCalibration.ToWorld(position, mapId) is not { } world)
            return null;
        // L'œil se pose au-dessus du sol donné par le champ de hauteurs : hauteur debout plus marge de dépassement.
        var eye = new System.Numerics.Vector3(
            (float)world.X,
            (float)world.Y,
            floorZ + EyeHeightStanding + PeekMarginUnits);
        // Rays reach at most 2400 world units. Fewer than three hull points cannot form a filled
        // polygon.
        var hull = VisionConeCaster.CastFan(eye, facingDegrees, VisionConeCaster.DefaultHalfAngleDegrees, 2400f, tree);
        if (hull.Count < 3)
            return null;

        var surface = new WpfPoint[hull.Count];
        for (var index = 0; index < hull.Count; index++)
        {
            // If a single hull point falls outside the calibration, the whole cone is dropped
            // rather than drawn partially.
            if (WorldRadarCalibration.ToNormalized(hull[index].X, hull[index].Y, mapId) is not { } normalized)
                return null;
            var (left, top) = Features.Builder.MapSurface.ToSurface(normalized);
            surface[index] = new WpfPoint(left, top);
        }

        var geometry = new System.Windows.Media.StreamGeometry();
        using (var context = geometry.Open())
        {
            context.BeginFigure(surface[0], isFilled: true, isClosed: true);
            for (var index = 1; index < surface.Length; index++)
                context.LineTo(surface[index], isStroked: true, isSmoothJoin: false);
        }
        // Freezing lets a geometry built on a worker thread be cached and used from the UI thread.
        geometry.Freeze();
        return geometry;
    }

    // Ramène le cap dans [-180, +180] pour la clé de mémoïsation.
    private static double Wrap(double degrees)
    {
        // In C#, % keeps the sign of the dividend. Examples: 190 gives 190, then -170; -190 gives
        // -190, then 170; 370 gives 10.
        var cap = degrees % 360.0d;
        return cap > 180.0d ? cap - 360.0d : cap < -180.0d ? cap + 360.0d : cap;
    }
}

/*
 * Exercises the geometry and file-system services. TriMeshParser reads raw float triangles into a
 * BvhTree, whose raycasts also drive VisionConeCaster fans. RadarPathfindingService routes, snaps
 * and measures reach on a grid of open cells. GeometricPathfindingService must be prepared per map
 * from a collision mesh before it answers floor heights and snaps. CS2LocatorService finds the
 * game through Steam's libraryfolders.vdf, and DemoWatcherService parses demos dropped in a
 * folder, saves the match and its ticks and raises events.
 */
using System.Numerics;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Navigation;
using CS2Playbook.Core.Strats;
using CS2Playbook.Infrastructure;
using CS2Playbook.Infrastructure.Import.Demo;
using CS2Playbook.Infrastructure.Services;
using CS2Playbook.Infrastructure.Visibility;
using Xunit;

namespace CS2Playbook.Core.Tests;

public class GeometryTests
{
    /// <summary>A vertical wall square across X = <paramref name="x"/>, two triangles.</summary>
    private static IEnumerable<float> Wall(float x) =>
    [
        x, -100, -100, x, 100, -100, x, 100, 100,
        x, -100, -100, x, 100, 100, x, -100, 100,
    ];

    [Fact]
    public void MeshReadFromBytesStopsRaysAndTheConeAtTheNearestWall()
    {
        // The far wall comes first in the data, so the ray test below has to pick the nearest hit,
        // not the first triangle.
        var floats = Wall(300).Concat(Wall(100)).ToArray();
        var bytes = new byte[floats.Length * 4];
        Buffer.BlockCopy(floats, 0, bytes, 0, bytes.Length);

        // Two walls of two triangles at nine floats each make 36 floats or 144 bytes, and
        // triangles[2] is the first triangle of the wall at X 100.
        var triangles = TriMeshParser.ParseBinaryTri(new MemoryStream(bytes));
        Assert.Equal(4, triangles.Count);
        Assert.Equal(new Vector3(100, 100, 100), triangles[2].C);
        // Dropping the last float leaves 140 bytes, which is not a whole number of 36-byte
        // triangles.
        Assert.Throws<InvalidDataException>(() => TriMeshParser.ParseBinaryTri(new MemoryStream(bytes[..^4])));

        var tree = new BvhTree(triangles);
        // From the origin along +X, the wall at X 100 is met first, 100 units away.
        Assert.Equal(100f, tree.Raycast(Vector3.Zero, Vector3.UnitX, 1000f)!.Value, 3);
        // Nothing lies at negative X, and a 50-unit range stops short of the wall at 100, so both
        // misses return null.
        Assert.Null(tree.Raycast(Vector3.Zero, -Vector3.UnitX, 1000f));
        Assert.Null(tree.Raycast(Vector3.Zero, Vector3.UnitX, 50f));

        // Facing the wall, every ray ends on it; facing away, every ray runs its full range.
        var cone = VisionConeCaster.CastFan(Vector3.Zero, 0, 20, 1000f, tree);
        // The fan starts with its apex, the eye point itself.
        Assert.Equal(Vector3.Zero, cone[0]);
        Assert.All(cone.Skip(1), point => Assert.Equal(100f, point.X, 2));
        var open = VisionConeCaster.CastFan(Vector3.Zero, 180, 20, 1000f, tree);
        // Facing 180 degrees, no wall lies ahead, so each ray point sits 1000 units from the
        // origin.
        Assert.All(open.Skip(1), point => Assert.Equal(1000f, point.Length(), 1));
    }

    [Fact]
    public void RadarRoutesGoAroundBlockedCellsAndReachStopsAtTheBudget()
    {
        // A 5×5 grid of 10 m cells with a wall down column 2, open only at the bottom row.
        var open = new bool[5, 5];
        // Column x = 2 is closed except at y = 4, so the only way between the left and right
        // halves runs through the bottom row.
        for (int x = 0; x < 5; x++)
            for (int y = 0; y < 5; y++)
                open[x, y] = x != 2 || y == 4;
        // The grid lookup serves only the map id walled; any other id gets null.
        var service = new RadarPathfindingService(map => map == "walled" ? new RadarGrid(open, 50) : null);

        // With five cells across, 0.1 and 0.9 are the centres of cells 0 and 4 in the top row, on
        // either side of the wall.
        var path = service.FindPath("walled", new NormalizedPoint(0.1, 0.1), new NormalizedPoint(0.9, 0.1));
        Assert.Equal(new NormalizedPoint(0.1, 0.1), path.Waypoints[0]);
        Assert.Equal(new NormalizedPoint(0.9, 0.1), path.Waypoints[^1]);
        // The route crosses the wall's column only through the gap in the bottom row.
        var crossing = path.Waypoints.Zip(path.Waypoints.Skip(1)).Single(leg => leg.First.X < 0.4 != leg.Second.X < 0.4);
        Assert.True(crossing.First.Y >= 0.8 && crossing.Second.Y >= 0.8);
        Assert.False(path.WasSnapped);
        // The straight line is 40 m; going down to the gap and back up is longer, hence the bound
        // above 80 m.
        Assert.True(path.DistanceMeters > 80, $"{path.DistanceMeters}");
        // The estimated duration is the distance divided by RunSpeedMetersPerSecond.
        Assert.Equal(path.DistanceMeters / RadarPathfindingService.RunSpeedMetersPerSecond, path.EstimatedDuration.TotalSeconds, 3);

        // A point in the wall snaps to the nearest open cell.
        var snapped = service.SnapToPlayable("walled", new NormalizedPoint(0.5, 0.5));
        // (0.5, 0.5) is cell (2, 2), inside the wall column.
        Assert.True(snapped.WasSnapped);
        // The snapped point leaves the wall column's centre X.
        Assert.NotEqual(0.5, snapped.Point.X);

        // 2.5 s of running is about 16 m: the next cells, not the far side of the wall.
        var area = service.ReachableWithin("walled", new NormalizedPoint(0.1, 0.1), TimeSpan.FromSeconds(2.5));
        // Cell (1, 1) is the diagonal neighbour of the start cell (0, 0). Cell (0, 3) lies 30 m
        // straight down, out of reach, and (3, 0) is behind the wall.
        Assert.True(area.Contains(1, 1));
        Assert.False(area.Contains(0, 3));
        Assert.False(area.Contains(3, 0));
        // Coverage is expected as a fraction of the grid between 0.1 and 0.5.
        Assert.InRange(area.Coverage, 0.1, 0.5);
        // With no time budget, not even the start cell counts as reachable.
        Assert.False(service.ReachableWithin("walled", new NormalizedPoint(0.1, 0.1), TimeSpan.Zero).HasAny);
    }

    [Fact]
    public async Task MeshFloorsGiveStanceHeightsAndOpenCells()
    {
        // On de_dust2 (radar corner -2476, 3239; 4.4 units a pixel): a floor at Z 0 over the radar's
        // top-left quarter, and a crate top at Z 40 over a corner of it, too low to stand under. Upward faces wind anticlockwise seen from above.
        float left = -2476, top = 3239, middle = -2476 + 2252.8f, centre = 3239 - 2252.8f;
        // 2252.8 units is half the radar's width, so middle and centre are the midlines. Two Z 0
        // triangles fill the top-left quarter, and one Z 40 triangle, 500 units on a side, covers
        // its corner.
        float[] floats =
        [
            left, top, 0, middle, centre, 0, middle, top, 0,
            left, top, 0, left, centre, 0, middle, centre, 0,
            left, top, 40, left + 500, top - 500, 40, left + 500, top, 40,
        ];
        var bytes = new byte[floats.Length * 4];
        Buffer.BlockCopy(floats, 0, bytes, 0, bytes.Length);
        var geometric = new CS2Playbook.Infrastructure.Navigation.GeometricPathfindingService(new Meshes(bytes), new NoRadars());

        // de_unknown has no mesh, so preparing it fails.
        Assert.False(await geometric.PrepareAsync("de_unknown"));
        // Until PrepareAsync succeeds for de_dust2, queries on it return null, so preparing must
        // come first.
        Assert.Null(geometric.StanceFloorZAt("de_dust2", new NormalizedPoint(0.25, 0.25), Core.Matches.Capture.MapLevel.Default));
        Assert.True(await geometric.PrepareAsync("de_dust2"));
        Assert.Equal(0f, geometric.StanceFloorZAt("de_dust2", new NormalizedPoint(0.25, 0.25), Core.Matches.Capture.MapLevel.Default));
        // (0.05, 0.01) lies about 225 units right of and 45 units below the corner, inside the
        // crate triangle, where the Lower level gives the crate top at 40.
        Assert.Equal(40f, geometric.StanceFloorZAt("de_dust2", new NormalizedPoint(0.05, 0.01), Core.Matches.Capture.MapLevel.Lower)!.Value, 3);
        // (0.75, 0.75) is in the bottom-right quarter, which has no floor triangle.
        Assert.Null(geometric.StanceFloorZAt("de_dust2", new NormalizedPoint(0.75, 0.75), Core.Matches.Capture.MapLevel.Default));

        // Off the floor a point snaps back onto it.
        var snapped = geometric.SnapToPlayable("de_dust2", new NormalizedPoint(0.75, 0.75));
        // The snapped point lands in the top-left quarter, where the floor is.
        Assert.True(snapped.WasSnapped && snapped.Point.X < 0.5 && snapped.Point.Y < 0.5);
        Assert.False(geometric.SnapToPlayable("de_dust2", new NormalizedPoint(0.25, 0.25)).WasSnapped);
    }

    /// <summary>
    /// Returns a fresh stream over the given bytes for de_dust2 and null for every other map.
    /// </summary>
    private sealed class Meshes(byte[] dust2) : IMapCollisionMeshSource
    {
        public Task<Stream?> OpenAsync(string mapId, CancellationToken cancellationToken = default) =>
            Task.FromResult<Stream?>(mapId == "de_dust2" ? new MemoryStream(dust2) : null);
    }

    /// <summary>
    /// Reports no layers folder and no radar for any map.
    /// </summary>
    private sealed class NoRadars : IMapRadarCatalog
    {
        public string? LayersFolder => null;

        public Task<MapRadar?> GetRadarAsync(string mapId, CancellationToken cancellationToken = default) => Task.FromResult<MapRadar?>(null);
    }

    [Fact]
    public void LocatorFindsTheGameInASteamLibraryFolder()
    {
        var root = Directory.CreateTempSubdirectory("cs2-locator").FullName;
        try
        {
            var steam = Path.Combine(root, "Steam");
            var library = Path.Combine(root, "Games", "SteamLibrary");
            Directory.CreateDirectory(Path.Combine(steam, "steamapps"));
            // The file has two library entries, the Steam folder and a second library. Backslashes
            // are doubled because VDF strings escape them.
            File.WriteAllText(Path.Combine(steam, "steamapps", "libraryfolders.vdf"),
                "\"libraryfolders\"\n{\n\t\"0\"\n\t{\n\t\t\"path\"\t\t\"" + steam.Replace("\\", "\\\\") + "\"\n\t}\n" +
                "\t\"1\"\n\t{\n\t\t\"path\"\t\t\"" + library.Replace("\\", "\\\\") + "\"\n\t}\n}\n");
            // The game exists only under the second library, so the locator has to read the vdf to
            // find it.
            var game = Path.Combine(library, "steamapps", "common", "Counter-Strike Global Offensive");
            Directory.CreateDirectory(Path.Combine(game, "game", "bin", "win64"));
            Directory.CreateDirectory(Path.Combine(game, "game", "csgo", "cfg"));
            File.WriteAllText(Path.Combine(game, "game", "bin", "win64", "cs2.exe"), "");

            var locator = new CS2LocatorService(steam);
            Assert.Equal(Path.Combine(game, "game", "bin", "win64", "cs2.exe"), locator.FindCS2ExecutablePath());
            Assert.Equal(Path.Combine(game, "game", "csgo", "cfg"), locator.FindCS2ConfigDirectory());
            // No replays folder was created, so that lookup gives null.
            Assert.Null(locator.FindCS2ReplaysDirectory());
            // A Steam path with no steamapps folder yields no executable.
            Assert.Null(new CS2LocatorService(Path.Combine(root, "Nothing")).FindCS2ExecutablePath());
        }
        finally
        {
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public async Task WatcherSavesAndReportsTheMatchOfADemoDroppedInTheFolder()
    {
        var folder = Directory.CreateTempSubdirectory("cs2-replays").FullName;
        // The match and tick stores live in a playbook folder inside the watched folder.
        var paths = new PlaybookPaths(Path.Combine(folder, "playbook"));
        var matches = new JsonMatchRepository(paths);
        var ticks = new LocalTickArtifactRepository(paths);
        // The locator is pointed at the temporary folder, and the roster provider returns no
        // members.
        var watcher = new DemoWatcherService(new FileNameParser(), new CS2LocatorService(folder), matches, ticks, new JsonSettingsStore(paths), new NoRoster());
        try
        {
            watcher.Start(folder);
            Assert.True(watcher.IsEnabled);
            // Each source completes on the first event, and TrySetResult lets later events pass
            // without throwing.
            var synced = new TaskCompletionSource<Match>();
            var practice = new TaskCompletionSource<string>();
            watcher.MatchAutoSynced += (_, match) => synced.TrySetResult(match);
            watcher.PracticeDemoDetected += (_, path) => practice.TrySetResult(path);

            // The test parser names the match after the file, so de_mirage.dem becomes a de_mirage
            // match.
            File.WriteAllText(Path.Combine(folder, "de_mirage.dem"), "demo");
            // callout_prac_1.dem is expected to come through PracticeDemoDetected instead.
            File.WriteAllText(Path.Combine(folder, "callout_prac_1.dem"), "demo");

            // Waiting is capped at 20 seconds, so a missing event fails the test instead of
            // hanging it.
            var match = await synced.Task.WaitAsync(TimeSpan.FromSeconds(20));
            Assert.Equal("de_mirage", match.MapId);
            Assert.Equal("de_mirage", (await matches.GetByIdAsync(match.Id))?.MapId);
            // The tick artifact is saved under the same match id.
            Assert.NotNull(await ticks.GetAsync(match.Id));
            Assert.EndsWith("callout_prac_1.dem", await practice.Task.WaitAsync(TimeSpan.FromSeconds(20)));
            watcher.Stop();
            Assert.False(watcher.IsEnabled);
        }
        finally
        {
            // Stop runs again after the one in the try block, so calling it twice must be
            // harmless.
            watcher.Stop();
            // Deleting recursively removes the demos and the playbook folder.
            Directory.Delete(folder, true);
        }
    }

    /// <summary>A parser that names the match's map after the demo file.</summary>
    private sealed class FileNameParser : IDemoParser
    {
        /// <summary>
        /// Returns an empty tick artifact with the match.
        /// </summary>
        public Task<DemoParseResult> ParseAsync(string filePath, CancellationToken cancellationToken = default) =>
            Task.FromResult(new DemoParseResult(new Match { MapId = Path.GetFileNameWithoutExtension(filePath) }, new()));

        /// <summary>
        /// The stream overload throws, so the watcher has to go through the path overload for the
        /// test to pass.
        /// </summary>
        public Task<DemoParseResult> ParseAsync(Stream demoStream, DemoSource source, CancellationToken cancellationToken = default) =>
            throw new NotSupportedException();
    }

    private sealed class NoRoster : ITeamRosterProvider
    {
        /// <summary>
        /// Hands the watcher an empty roster.
        /// </summary>
        public Task<IReadOnlyList<TeamMember>> GetMembersAsync(CancellationToken cancellationToken = default) =>
            Task.FromResult<IReadOnlyList<TeamMember>>([]);
    }
}

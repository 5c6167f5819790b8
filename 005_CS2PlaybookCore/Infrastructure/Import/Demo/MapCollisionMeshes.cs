using System.Buffers.Binary;
using System.Numerics;
using CS2Playbook.Core.Maps;
using CS2Playbook.Infrastructure.Visibility;

namespace CS2Playbook.Infrastructure.Import.Demo;

/// <summary>
/// Opens a map's collision mesh: a <c>.tri</c> file, the triangles one after another as nine
/// little-endian 32-bit floats (x, y, z of each corner, world units).
/// </summary>
public interface IMapCollisionMeshSource
{
    /// <summary>The map's mesh, or null when the map has none. The caller disposes the stream.</summary>
    Task<Stream?> OpenAsync(string mapId, CancellationToken cancellationToken = default);
}

/// <summary>Tells whether a map's mesh can be opened without the network.</summary>
public interface IMapCollisionMeshAvailability
{
    bool IsAvailableOffline(string mapId);
}

/// <summary>
/// Serves collision meshes from a local folder, one <c>{mapId}.tri</c> a map, downloading a missing
/// one first from the address its <see cref="MapDefinition.CollisionMesh"/> gives. A download lands
/// under a temporary name and is renamed when complete, so a cut-off download leaves no mesh behind.
/// </summary>
public sealed class DownloadedMapCollisionMeshSource : IMapCollisionMeshSource, IMapCollisionMeshAvailability
{
    private readonly HttpClient _http;
    private readonly Func<Task<IReadOnlyList<MapDefinition>>> _maps;
    private readonly string _folder;
    private readonly SemaphoreSlim _download = new(1, 1);

    public DownloadedMapCollisionMeshSource(HttpClient http, Func<Task<IReadOnlyList<MapDefinition>>> maps, string collisionMeshesFolder)
    {
        _http = http ?? throw new ArgumentNullException(nameof(http));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        ArgumentException.ThrowIfNullOrWhiteSpace(collisionMeshesFolder);
        _folder = collisionMeshesFolder;
    }

    public bool IsAvailableOffline(string mapId) => File.Exists(PathOf(mapId));

    public async Task<Stream?> OpenAsync(string mapId, CancellationToken cancellationToken = default)
    {
        var path = PathOf(mapId);
        if (!File.Exists(path))
        {
            // One download at a time: a second caller for the same map finds the file once the first is done.
            await _download.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                if (!File.Exists(path) && !await DownloadAsync(mapId, path, cancellationToken).ConfigureAwait(false))
                    return null;
            }
            finally
            {
                _download.Release();
            }
        }
        return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 81920, useAsync: true);
    }

    private async Task<bool> DownloadAsync(string mapId, string path, CancellationToken cancellationToken)
    {
        var maps = await _maps().ConfigureAwait(false);
        var address = maps.FirstOrDefault(map => string.Equals(map.Id, mapId, StringComparison.OrdinalIgnoreCase))?.CollisionMesh;
        if (string.IsNullOrWhiteSpace(address))
            return false;
        Directory.CreateDirectory(_folder);
        var partial = path + ".part";
        using (var response = await _http.GetAsync(address, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
        {
            response.EnsureSuccessStatusCode();
            await using var file = File.Create(partial);
            await response.Content.CopyToAsync(file, cancellationToken).ConfigureAwait(false);
        }
        File.Move(partial, path, overwrite: true);
        return true;
    }

    private string PathOf(string mapId) => Path.Combine(_folder, Path.GetFileName(mapId).ToLowerInvariant() + ".tri");
}

/// <summary>
/// A map's collision mesh as a <see cref="BvhTree"/>, built once and kept for the last map asked.
/// </summary>
public sealed class MapCollisionMeshProvider
{
    private readonly IMapCollisionMeshSource _source;
    private readonly Lock _gate = new();
    private string? _mapId;
    private Task<BvhTree?>? _tree;

    public MapCollisionMeshProvider(IMapCollisionMeshSource source)
    {
        _source = source ?? throw new ArgumentNullException(nameof(source));
    }

    /// <summary>The map's tree; null when the map has no mesh or an empty one.</summary>
    public Task<BvhTree?> GetTreeAsync(string mapId)
    {
        lock (_gate)
        {
            // A failed build is not kept, so the next call tries again.
            if (_tree is null || _tree.IsFaulted || _tree.IsCanceled || !string.Equals(_mapId, mapId, StringComparison.OrdinalIgnoreCase))
            {
                _mapId = mapId;
                _tree = BuildAsync(mapId);
            }
            return _tree;
        }
    }

    private async Task<BvhTree?> BuildAsync(string mapId)
    {
        await using var mesh = await _source.OpenAsync(mapId).ConfigureAwait(false);
        if (mesh is null)
            return null;
        var triangles = TriMeshParser.ParseBinaryTri(mesh);
        return triangles.Count == 0 ? null : new BvhTree(triangles);
    }
}

/// <summary>Reads a <c>.tri</c> collision mesh (see <see cref="IMapCollisionMeshSource"/>).</summary>
public static class TriMeshParser
{
    private const int TriangleBytes = 9 * sizeof(float);

    /// <summary>Every triangle of the mesh; a length that is not a whole number of triangles is <see cref="InvalidDataException"/>.</summary>
    public static List<Triangle> ParseBinaryTri(Stream stream)
    {
        ArgumentNullException.ThrowIfNull(stream);
        var triangles = new List<Triangle>();
        var chunk = new byte[TriangleBytes * 4096];
        int read;
        do
        {
            // Only the last chunk comes back short.
            read = stream.ReadAtLeast(chunk, chunk.Length, throwOnEndOfStream: false);
            if (read % TriangleBytes != 0)
                throw new InvalidDataException("The collision mesh ends inside a triangle.");
            for (int offset = 0; offset < read; offset += TriangleBytes)
                triangles.Add(new Triangle(Corner(chunk, offset), Corner(chunk, offset + 12), Corner(chunk, offset + 24)));
        }
        while (read == chunk.Length);
        return triangles;
    }

    private static Vector3 Corner(byte[] bytes, int offset) => new(
        BinaryPrimitives.ReadSingleLittleEndian(bytes.AsSpan(offset)),
        BinaryPrimitives.ReadSingleLittleEndian(bytes.AsSpan(offset + 4)),
        BinaryPrimitives.ReadSingleLittleEndian(bytes.AsSpan(offset + 8)));
}

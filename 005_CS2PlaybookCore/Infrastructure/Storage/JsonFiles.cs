using System.IO.Compression;
using System.Text.Json;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// Reads and writes the playbook's JSON files (<see cref="PlaybookJson.Options"/>), GZip-compressed
/// when the name ends in <c>.gz</c>. A write goes to a temporary file first and then replaces the
/// old one, so a crash mid-write never leaves half a file.
/// </summary>
internal static class JsonFiles
{
    /// <summary>The file's value, or null when the file does not exist.</summary>
    public static async Task<T?> ReadAsync<T>(string path, CancellationToken cancellationToken = default)
        where T : class
    {
        if (!File.Exists(path))
            return null;
        await using var file = File.OpenRead(path);
        await using var stream = path.EndsWith(".gz", StringComparison.OrdinalIgnoreCase)
            ? new GZipStream(file, CompressionMode.Decompress)
            : (Stream)file;
        return await JsonSerializer.DeserializeAsync<T>(stream, PlaybookJson.Options, cancellationToken)
            .ConfigureAwait(false);
    }

    public static async Task WriteAsync<T>(string path, T value, CancellationToken cancellationToken = default)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path))!);
        var temporary = $"{path}.{Guid.NewGuid():N}.tmp";
        await using (var file = File.Create(temporary))
        await using (var stream = path.EndsWith(".gz", StringComparison.OrdinalIgnoreCase)
                         ? new GZipStream(file, CompressionLevel.Optimal)
                         : (Stream)file)
        {
            await JsonSerializer.SerializeAsync(stream, value, PlaybookJson.Options, cancellationToken)
                .ConfigureAwait(false);
        }
        File.Move(temporary, path, overwrite: true);
    }

    /// <summary>
    /// Every readable file of a folder that ends in <paramref name="suffix"/>; a corrupt file is
    /// skipped so one bad file does not hide the rest.
    /// </summary>
    public static async Task<List<T>> ReadFolderAsync<T>(string folder, string suffix, CancellationToken cancellationToken = default)
        where T : class
    {
        var items = new List<T>();
        if (!Directory.Exists(folder))
            return items;
        foreach (var path in Directory.EnumerateFiles(folder, "*" + suffix))
        {
            var item = await TryReadAsync<T>(path, cancellationToken).ConfigureAwait(false);
            if (item is not null)
                items.Add(item);
        }
        return items;
    }

    /// <summary>The file's value, or null when it is missing or unreadable.</summary>
    public static async Task<T?> TryReadAsync<T>(string path, CancellationToken cancellationToken = default)
        where T : class
    {
        try
        {
            return await ReadAsync<T>(path, cancellationToken).ConfigureAwait(false);
        }
        catch (Exception exception) when (exception is JsonException or InvalidDataException or IOException)
        {
            return null;
        }
    }

    public static void Delete(string path)
    {
        if (File.Exists(path))
            File.Delete(path);
    }
}

/*
 * Keeps image bytes as separate files and their metadata in one index list. Reads load the index
 * without locking. Every change goes through UpdateIndexAsync, which reads the list, applies the
 * change and writes it back while holding a one-slot gate, so two changes made through this
 * instance cannot overwrite each other's index.
 */
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Documents;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The user's images as <c>{guid}{extension}</c> files under <see cref="PlaybookPaths.ImagesFolder"/>,
/// with their titles and other metadata in the folder's <c>images.json</c> index.
/// </summary>
public sealed class JsonImageRepository : IImageRepository
{
    private readonly string _folder;
    private readonly string _indexFile;
    private readonly SemaphoreSlim _indexGate = new(1, 1);

    public JsonImageRepository(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _folder = paths.ImagesFolder;
        _indexFile = Path.Combine(_folder, "images.json");
    }

    public async Task<IReadOnlyList<PlaybookImage>> GetAllAsync(CancellationToken cancellationToken = default) =>
        await ReadIndexAsync(cancellationToken);

    public async Task<byte[]?> OpenAsync(Guid id, CancellationToken cancellationToken = default)
    {
        // An id that is not in the index, or an entry whose file is gone, yields null rather than
        // throwing.
        var image = (await ReadIndexAsync(cancellationToken)).FirstOrDefault(entry => entry.Id == id);
        var path = image is null ? null : PathOf(image);
        return path is not null && File.Exists(path) ? await File.ReadAllBytesAsync(path, cancellationToken) : null;
    }

    public async Task SaveAsync(PlaybookImage image, byte[] content, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(image);
        Directory.CreateDirectory(_folder);
        // The bytes are written before the index is updated, so an entry only appears once its
        // file exists; if the index write then fails, the file is left without an entry.
        await File.WriteAllBytesAsync(PathOf(image), content, cancellationToken);
        await UpdateIndexAsync(index =>
        {
            // Removing any entry with the same id first makes a resave replace the entry rather
            // than duplicate it.
            index.RemoveAll(entry => entry.Id == image.Id);
            index.Add(image);
        }, cancellationToken);
    }

    public Task RenameAsync(Guid id, string title, CancellationToken cancellationToken = default) =>
        UpdateIndexAsync(index =>
        {
            foreach (var entry in index.Where(entry => entry.Id == id))
                entry.Title = title;
        }, cancellationToken);

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        UpdateIndexAsync(index =>
        {
            // Files are deleted inside the gated change, before their entries are removed; an id
            // not in the index deletes nothing.
            foreach (var entry in index.Where(entry => entry.Id == id))
                JsonFiles.Delete(PathOf(entry));
            index.RemoveAll(entry => entry.Id == id);
        }, cancellationToken);

    /// <summary>
    /// A missing index file reads as an empty list.
    /// </summary>
    private async Task<List<PlaybookImage>> ReadIndexAsync(CancellationToken cancellationToken) =>
        await JsonFiles.ReadAsync<List<PlaybookImage>>(_indexFile, cancellationToken) ?? [];

    private async Task UpdateIndexAsync(Action<List<PlaybookImage>> change, CancellationToken cancellationToken)
    {
        await _indexGate.WaitAsync(cancellationToken);
        try
        {
            var index = await ReadIndexAsync(cancellationToken);
            change(index);
            await JsonFiles.WriteAsync(_indexFile, index, cancellationToken);
        }
        finally
        {
            _indexGate.Release();
        }
    }

    /// <summary>
    /// The id is written as 32 hex digits with the stored extension appended directly, with no
    /// separator added.
    /// </summary>
    private string PathOf(PlaybookImage image) => Path.Combine(_folder, $"{image.Id:N}{image.Extension}");
}

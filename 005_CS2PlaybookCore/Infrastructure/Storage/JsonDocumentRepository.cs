using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Documents;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The user's documents, one <c>{id}.json</c> file each under <see cref="PlaybookPaths.DocumentsFolder"/>,
/// saved under optimistic concurrency on <see cref="PlaybookDocument.Version"/>.
/// </summary>
public sealed class JsonDocumentRepository : IDocumentRepository
{
    private readonly string _folder;
    private readonly string _imagesFolder;
    private readonly SemaphoreSlim _saveGate = new(1, 1);

    public JsonDocumentRepository(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _folder = paths.DocumentsFolder;
        _imagesFolder = paths.ImagesFolder;
    }

    public async Task<IReadOnlyList<PlaybookDocument>> GetAllAsync(CancellationToken cancellationToken = default) =>
        (await ReadAllAsync(cancellationToken)).Documents;

    /// <summary>Every readable document, newest saved first; a corrupt file is left out.</summary>
    public async Task<DocumentLibraryRead> ReadAllAsync(CancellationToken cancellationToken = default) =>
        new((await JsonFiles.ReadFolderAsync<PlaybookDocument>(_folder, ".json", cancellationToken))
            .OrderByDescending(document => document.UpdatedUtc)
            .ToList(), IsAvailable: true);

    public Task<PlaybookDocument?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        JsonFiles.TryReadAsync<PlaybookDocument>(PathOf(id), cancellationToken);

    /// <summary>
    /// Refuses (<see cref="DocumentVersionConflictException"/>) a document whose version is not the
    /// stored one; otherwise bumps the version and the save time, writes it, and reports the
    /// referenced images that are not in the local image folder.
    /// </summary>
    public async Task<DocumentSaveOutcome> SaveAsync(PlaybookDocument document, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(document);
        await _saveGate.WaitAsync(cancellationToken);
        try
        {
            var stored = await JsonFiles.TryReadAsync<PlaybookDocument>(PathOf(document.Id), cancellationToken);
            if (stored is not null && stored.Version != document.Version)
                throw new DocumentVersionConflictException(document.Id, document.Version);
            document.Version++;
            document.UpdatedUtc = DateTimeOffset.UtcNow;
            await JsonFiles.WriteAsync(PathOf(document.Id), document, cancellationToken);
        }
        finally
        {
            _saveGate.Release();
        }
        return new DocumentSaveOutcome(MarkdownParser.Parse(document.Markdown).OfType<MarkdownImage>()
            .Select(image => image.ImageId)
            .Distinct()
            .Where(id => !Directory.Exists(_imagesFolder) || !Directory.EnumerateFiles(_imagesFolder, $"{id:N}.*").Any())
            .ToList());
    }

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default)
    {
        JsonFiles.Delete(PathOf(id));
        return Task.CompletedTask;
    }

    private string PathOf(Guid id) => Path.Combine(_folder, $"{id:N}.json");
}

/// <summary>A document save refused because another save changed the document since it was read.</summary>
public sealed class DocumentVersionConflictException(Guid documentId, int version)
    : InvalidOperationException($"Document {documentId} was saved elsewhere since version {version} was read.");

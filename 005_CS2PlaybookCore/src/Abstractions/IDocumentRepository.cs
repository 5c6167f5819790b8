using CS2Playbook.Core.Documents;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Local persistence for the user's strategy/notes documents (free-form
/// markdown pasted from Claude/ChatGPT plus formatted notes).
/// </summary>
public interface IDocumentRepository
{
    /// <summary>All documents, newest-saved first. Cheap enough to call on
    /// every list refresh — the corpus is a handful of files.</summary>
    Task<IReadOnlyList<PlaybookDocument>> GetAllAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// The whole library in one consistent pass — documents plus referenced
    /// images — with per-file corruption recovery, so the UI history load and
    /// the AI context assembly share the same bounded snapshot instead of each
    /// re-reading (and transiently clearing) the folder.
    /// </summary>
    Task<DocumentLibraryRead> ReadAllAsync(CancellationToken cancellationToken = default);

    /// <summary>One document, or null when missing/corrupt.</summary>
    Task<PlaybookDocument?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>
    /// Persists a document, erroring when its optimistic-concurrency stamp no
    /// longer matches what is on disk (another device saved it since). The
    /// stored revision is bumped on success; the outcome carries any
    /// referenced images that are missing locally so the caller can prompt
    /// for an explicit late-image save instead of dropping them silently.
    /// </summary>
    Task<DocumentSaveOutcome> SaveAsync(PlaybookDocument document, CancellationToken cancellationToken = default);

    /// <summary>Deletes the document. Images are left in place — documents
    /// reference them by path, so a shared image may still be in use.</summary>
    Task DeleteAsync(Guid id, CancellationToken cancellationToken = default);
}

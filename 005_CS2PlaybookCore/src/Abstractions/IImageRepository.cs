using CS2Playbook.Core.Documents;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Local persistence for manually added playbook images (PNG/JPEG/WebP).
///
/// Files are stored under UserData/images as FS-safe <c>{guid}.{ext}</c>
/// blobs; the images.json index holds the user-visible title per GUID so the
/// filesystem never reflects user-typed names (Windows-reserved names,
/// 260-char paths, path separators).
/// </summary>
public interface IImageRepository
{
    /// <summary>
    /// Returns metadata only; load an image's bytes one at a time with OpenAsync.
    /// </summary>
    Task<IReadOnlyList<PlaybookImage>> GetAllAsync(CancellationToken cancellationToken = default);

    /// <summary>Raw bytes of one image, or null when the file is missing.</summary>
    Task<byte[]?> OpenAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>
    /// Imports already-validated (see <see cref="PlaybookImageFile"/>) image
    /// data under the metadata's GUID, overwriting any existing entry.
    /// </summary>
    Task SaveAsync(PlaybookImage image, byte[] content, CancellationToken cancellationToken = default);

    /// <summary>Renames the user-visible title; the underlying file name is stable.</summary>
    Task RenameAsync(Guid id, string title, CancellationToken cancellationToken = default);

    /// <summary>
    /// Documents may still reference this image by path, because deleting a document leaves its
    /// images in place.
    /// </summary>
    Task DeleteAsync(Guid id, CancellationToken cancellationToken = default);
}

using System.Windows.Media;

namespace CS2Playbook.App.Services;

/// <summary>Decoded document images by image id (<see cref="DocumentImageCache"/>).</summary>
public interface IDocumentImageCache
{
    /// <summary>The decoded image, or null when the file is missing or is not a picture.</summary>
    Task<ImageSource?> LoadAsync(Guid id);
}

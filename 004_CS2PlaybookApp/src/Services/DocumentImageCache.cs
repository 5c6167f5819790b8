using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CS2Playbook.Core.Abstractions;

namespace CS2Playbook.App.Services;

/// <summary>
/// Decoded images, keyed by image id, for the document editors.
///
/// Cached <em>decoded</em> because the repository is the storage seam and a WPF-free layer — it can hand
/// back the reference file's bytes, but WPF is the only place those bytes meet a bitmap.
/// </summary>
public sealed class DocumentImageCache : IDocumentImageCache
{
    // Bounded, so a long-lived process does not hold every image a player has ever opened.
    private const int Capacity = 32;

    private readonly IImageRepository _images;
    private readonly Lock _gate = new();

    private readonly Dictionary<Guid, ImageSource?> _decoded = [];
    private readonly Queue<Guid> _order = new();

    public DocumentImageCache(IImageRepository images)
    {
        _images = images ?? throw new ArgumentNullException(nameof(images));
    }

    public bool TryGet(Guid id, out ImageSource? source)
    {
        using var _ = _gate.EnterScope();
        return _decoded.TryGetValue(id, out source);
    }

    public async Task<ImageSource?> LoadAsync(Guid id)
    {
        if (TryGet(id, out var cached))
        {
            return cached;
        }

        // The repository is awaited outside the lock, so two callers can decode the same id at
        // once, and Remember keeps the first result.
        var content = await _images.OpenAsync(id).ConfigureAwait(true);

        // A missing file or an unreadable picture is cached as null, so later calls return null
        // without reading the file again.
        var source = content is null ? null : Decode(content);
        Remember(id, source);
        return source;
    }

    private static ImageSource? Decode(byte[] content)
    {
        try
        {
            using var stream = new MemoryStream(content);

            var bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.CacheOption = BitmapCacheOption.OnLoad;   // read now, so the entry holds no stream
            bitmap.StreamSource = stream;
            bitmap.EndInit();
            bitmap.Freeze();   // immutable — safe to share between every canvas that draws this image

            return bitmap;
        }
        catch (Exception ex) when (ex is NotSupportedException or FileFormatException)
        {
            // A payload that is not a picture format WPF knows, or a corrupt or truncated one, is
            // a refusal by the loader, not a crash.
            return null;
        }
    }

    private void Remember(Guid id, ImageSource? source)
    {
        using var _ = _gate.EnterScope();

        // TryAdd keeps the existing entry and leaves the queue untouched, so each id is queued at
        // most once.
        if (!_decoded.TryAdd(id, source))
        {
            return;   // another load won the race; its entry is the one kept
        }

        _order.Enqueue(id);

        // Eviction is first-in first-out, not least recently used: with a capacity of 32, adding a
        // 33rd id removes the earliest one added, even if it was just read.
        while (_order.Count > Capacity)
        {
            _decoded.Remove(_order.Dequeue());
        }
    }
}

using System.Windows.Media;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Services;
using CS2Playbook.Core.Documents;

namespace CS2Playbook.App.Dialogs;

/// <summary>
/// Une image de la galerie : son titre modifiable (enregistré par la commande Renommer), sa carte, sa
/// date et sa vignette décodée par le cache.
/// </summary>
public sealed class ImageGalleryEntry : ObservableObject
{
    private readonly IDocumentImageCache _cache;
    private string _title;
    private ImageSource? _thumbnail;
    private bool _thumbnailRequested;

    public ImageGalleryEntry(PlaybookImage image, IDocumentImageCache cache)
    {
        Image = image ?? throw new ArgumentNullException(nameof(image));
        _cache = cache ?? throw new ArgumentNullException(nameof(cache));
        _title = image.Title;
    }

    public PlaybookImage Image { get; }

    /// <summary>Edited in place; the image keeps its old title until it is renamed.</summary>
    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public string MapId => Image.MapId;

    public DateTimeOffset CreatedUtc => Image.CreatedUtc;

    /// <summary>Decoded on first read; null until then, and for a file that is not a picture.</summary>
    public ImageSource? Thumbnail
    {
        get
        {
            if (!_thumbnailRequested)
            {
                _thumbnailRequested = true;
                _ = LoadThumbnailAsync();
            }

            return _thumbnail;
        }
    }

    private async Task LoadThumbnailAsync()
    {
        _thumbnail = await _cache.LoadAsync(Image.Id).ConfigureAwait(true);
        OnPropertyChanged(nameof(Thumbnail));
    }
}

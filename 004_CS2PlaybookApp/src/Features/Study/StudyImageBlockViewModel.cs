using System.Windows.Media;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Services;
using CS2Playbook.Core.Documents;

namespace CS2Playbook.App.Features.Study;

/// <summary>An image of a document being read, decoded through the document image cache.</summary>
public sealed class StudyImageBlockViewModel : ObservableObject
{
    private ImageSource? _image;

    public StudyImageBlockViewModel(MarkdownImage block, IDocumentImageCache images)
    {
        ArgumentNullException.ThrowIfNull(block);
        ArgumentNullException.ThrowIfNull(images);
        Alt = block.Alt;
        _ = LoadAsync(images, block.ImageId);
    }

    public string Alt { get; }

    /// <summary>Null while it loads, and for an image missing on this machine.</summary>
    public ImageSource? Image
    {
        get => _image;
        private set => SetProperty(ref _image, value);
    }

    private async Task LoadAsync(IDocumentImageCache images, Guid id) =>
        Image = await images.LoadAsync(id).ConfigureAwait(true);
}

/*
 * Loads every image from the repository, wraps each one in a gallery entry that shares the image
 * cache, and keeps that full list aside. From it, the code builds the map choices and a filtered
 * list shown newest first. Changing the search text or the map filter rebuilds the shown list and
 * selects its first entry, and that selection decides whether delete and rename are enabled.
 * Import, delete and rename each go through the repository. Import and delete then reload
 * everything, while rename updates the selected entry in place.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Input;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Services;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Documents;

namespace CS2Playbook.App.Dialogs;

/// <summary>VM de la galerie d'images : liste de tous les visuels du coffre, filtrage (nom / carte), import (fichier), renommage, suppression.</summary>
public sealed class ImageGalleryViewModel : ObservableObject
{
    /// <summary>Taille maximale d'une image (25 Mo).</summary>
    public const long MaxImageBytes = 25L * 1024 * 1024;

    /// <summary>Extensions autorisées en import.</summary>
    private static readonly string[] AllowedExtensions = { ".png", ".jpg", ".jpeg" };

    private readonly IImageRepository _images;
    private readonly IDocumentImageCache _cache;
    private readonly IDialogService _dialogs;
    private ImageGalleryEntry? _selected;
    /// <summary>
    /// Unfiltered list from the last load. Entries is always rebuilt from this list, so filtering
    /// never needs to query the repository again.
    /// </summary>
    private IReadOnlyList<ImageGalleryEntry> _all = Array.Empty<ImageGalleryEntry>();
    private string _searchText = string.Empty;
    private string _mapFilter = string.Empty;
    private string _statusMessage = string.Empty;

    public ObservableCollection<ImageGalleryEntry> Entries { get; } = new();

    /// <summary>Filtre de carte disponible : "" (toutes) + la liste distincte des cartes rencontrées dans les images du coffre.</summary>
    public ObservableCollection<string> Maps { get; } = new();

    public ImageGalleryViewModel(
        IImageRepository images,
        IDocumentImageCache cache,
        IDialogService dialogs)
    {
        _images = images ?? throw new ArgumentNullException(nameof(images));
        _cache = cache ?? throw new ArgumentNullException(nameof(cache));
        _dialogs = dialogs ?? throw new ArgumentNullException(nameof(dialogs));

        // ConfigureAwait(true) brings each continuation back to the calling context, so the
        // observable collections and properties changed after an await are updated there. Delete
        // and rename can run only while an entry is selected.
        ImportCommand = new SimpleCommand(async _ => await ImportAsync().ConfigureAwait(true));
        DeleteCommand = new SimpleCommand(async _ => await DeleteSelectedAsync().ConfigureAwait(true), _ => Selected is not null);
        RenameCommand = new SimpleCommand(async _ => await RenameSelectedAsync().ConfigureAwait(true), _ => Selected is not null);
    }

    public ImageGalleryEntry? Selected
    {
        get => _selected;
        set
        {
            // SetProperty reports a real change only, and only then are the two command states
            // re-evaluated, so the buttons follow the selection.
            if (SetProperty(ref _selected, value))
            {
                (DeleteCommand as SimpleCommand)?.RaiseCanExecuteChanged();
                (RenameCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            }
        }
    }

    public string SearchText
    {
        get => _searchText;
        set
        {
            if (SetProperty(ref _searchText, value))
            {
                ApplyFilters();
            }
        }
    }

    public string MapFilter
    {
        get => _mapFilter;
        set
        {
            if (SetProperty(ref _mapFilter, value))
            {
                ApplyFilters();
            }
        }
    }

    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    /// <summary>
    /// Computed from Entries and not raised automatically; ApplyFilters raises the change after
    /// each rebuild.
    /// </summary>
    public bool IsEmpty => Entries.Count == 0;

    public ICommand ImportCommand { get; }

    public ICommand DeleteCommand { get; }

    public ICommand RenameCommand { get; }

    public async Task LoadAsync()
    {
        IReadOnlyList<PlaybookImage> images = await _images.GetAllAsync().ConfigureAwait(true);
        _all = images.Select(image => new ImageGalleryEntry(image, _cache)).ToList();
        Maps.Clear();
        // An empty string stands for all maps; ApplyFilters skips the map test when MapFilter is
        // empty.
        Maps.Add(string.Empty);
        // Blank map ids are left out and duplicates removed; the remaining maps are sorted
        // alphabetically, ignoring case.
        foreach (string map in _all.Select(entry => entry.MapId).Where(map => !string.IsNullOrWhiteSpace(map)).Distinct().OrderBy(map => map, StringComparer.OrdinalIgnoreCase))
        {
            Maps.Add(map);
        }

        ApplyFilters();
    }

    /// <summary>Indique si le fichier est dans les bornes autorisées. Publique pour les tests.</summary>
    public static bool CanImport(string path, long length, out string reason)
    {
        reason = string.Empty;
        // A blank path is refused with an empty reason, so the caller has no message to show.
        if (string.IsNullOrWhiteSpace(path))
        {
            return false;
        }

        string extension = Path.GetExtension(path);
        // Case-insensitive, so "SHOT.PNG" passes like "shot.png".
        if (!AllowedExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase))
        {
            reason = string.Format(LocalizationManager.Instance["Playbook_Gallery_BadExtension"], string.Join(", ", AllowedExtensions));
            return false;
        }

        // Exactly 26,214,400 bytes is accepted; one byte more is refused, and the message shows
        // the limit as 25.
        if (length > MaxImageBytes)
        {
            reason = string.Format(LocalizationManager.Instance["Playbook_Gallery_TooLarge"], MaxImageBytes / 1024 / 1024);
            return false;
        }

        return true;
    }

    private void ApplyFilters()
    {
        // The search only looks at the title; the map is matched separately, and both conditions
        // must hold.
        string search = SearchText?.Trim() ?? string.Empty;
        IEnumerable<ImageGalleryEntry> filtered = _all.Where(entry =>
        {
            if (!string.IsNullOrEmpty(MapFilter) && !string.Equals(entry.MapId, MapFilter, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (search.Length == 0)
            {
                return true;
            }

            return entry.Title.Contains(search, StringComparison.CurrentCultureIgnoreCase);
        });

        Entries.Clear();
        foreach (ImageGalleryEntry entry in filtered.OrderByDescending(entry => entry.CreatedUtc))
        {
            Entries.Add(entry);
        }

        // Resets the selection to the newest visible entry, or null when nothing matches, which
        // also refreshes the command states through the Selected setter.
        Selected = Entries.FirstOrDefault();
        OnPropertyChanged(nameof(IsEmpty));
    }

    private async Task ImportAsync()
    {
        string? path = _dialogs.AskForFileToOpen(LocalizationManager.Instance["Playbook_Gallery_ImportFilter"]);
        // A cancelled picker or a file that no longer exists returns quietly, leaving the status
        // message as it was.
        if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
        {
            return;
        }

        FileInfo info = new(path);
        if (!CanImport(path, info.Length, out string reason))
        {
            StatusMessage = reason;
            return;
        }

        // For "Smoke A.PNG" the title becomes "Smoke A" and the stored extension ".png".
        PlaybookImage image = new()
        {
            Title = Path.GetFileNameWithoutExtension(path),
            Extension = Path.GetExtension(path).ToLowerInvariant(),
        };
        byte[] bytes = await File.ReadAllBytesAsync(path).ConfigureAwait(true);
        await _images.SaveAsync(image, bytes).ConfigureAwait(true);
        // Reloading rebuilds Maps and Entries and selects the first entry, so the next line picks
        // the imported image by Id, or keeps that first entry if the current filters hide it.
        await LoadAsync().ConfigureAwait(true);
        Selected = Entries.FirstOrDefault(entry => entry.Image.Id == image.Id) ?? Selected;
        // Clears any earlier rejection message once the import succeeds.
        StatusMessage = string.Empty;
    }

    private async Task DeleteSelectedAsync()
    {
        if (Selected is null)
        {
            return;
        }

        if (!_dialogs.Confirm(
                LocalizationManager.Instance["Playbook_Gallery_DeleteTitle"],
                string.Format(LocalizationManager.Instance["Playbook_Gallery_DeleteMessage"], Selected.Title),
                LocalizationManager.Instance["Common_Delete"]))
        {
            return;
        }

        // After deletion the reload rebuilds the list and map choices and selects the newest
        // remaining entry.
        await _images.DeleteAsync(Selected.Image.Id).ConfigureAwait(true);
        await LoadAsync().ConfigureAwait(true);
    }

    private async Task RenameSelectedAsync()
    {
        if (Selected is null)
        {
            return;
        }

        // Saves the entry's current Title, then copies it onto the wrapped image so the in-memory
        // model matches without a reload.
        await _images.RenameAsync(Selected.Image.Id, Selected.Title).ConfigureAwait(true);
        Selected.Image.Title = Selected.Title;
    }
}

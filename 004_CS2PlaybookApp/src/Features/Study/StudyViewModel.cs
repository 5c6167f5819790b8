/*
 * Backs the Study workspace. On activation it reads the study resources and the sheets, turning
 * each sheet into a document whose id stays the same from one read to the next. It then reloads
 * the team's documents and selects one again by id. Selecting a document parses its markdown into
 * blocks, and each image block becomes a view model that loads its image in the background.
 * Editing works on a separate Draft string that is copied into the document only on save. A
 * version conflict keeps the draft open, while a successful save or a cancel reloads the list from
 * the repository.
 */
using System.Windows.Input;
using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Features.Viewer;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Navigation;
using CS2Playbook.App.Services;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Documents;
using CS2Playbook.Core.Study;
using CS2Playbook.Infrastructure;

namespace CS2Playbook.App.Features.Study;

/// <summary>
/// The Study workspace: the team's reference sheets (read as documents through
/// <see cref="StudySheetConverter"/>), its own documents — read, written, with links to strats and
/// images from the gallery — and the study material it tracks. A strat link opens the strat in the
/// Viewer, which can come back here to the document.
/// </summary>
public sealed class StudyViewModel : ObservableObject, IWorkspaceViewModel
{
    private readonly IStudyResourceProvider _study;
    private readonly IDocumentRepository _documents;
    private readonly IStratRepository _strats;
    private readonly INavigationService _navigation;
    private readonly IExternalLauncher _launcher;
    private readonly IDialogService _dialogs;
    private readonly IDocumentImageCache _images;
    // A sheet keeps the same document id from one reading to the next, so the Viewer can come back to it.
    private readonly Dictionary<string, Guid> _sheetDocumentIds = new(StringComparer.Ordinal);
    private IReadOnlyList<StudyResource> _resources = [];
    private IReadOnlyList<PlaybookDocument> _sheets = [];
    private IReadOnlyList<PlaybookDocument> _documentList = [];
    private PlaybookDocument? _selectedDocument;
    /// <summary>
    /// Holds the parser's blocks unchanged, except that images are replaced by
    /// StudyImageBlockViewModel instances, which is why the element type is object.
    /// </summary>
    private IReadOnlyList<object> _blocks = [];
    private string _draft = string.Empty;
    private bool _isEditing;
    private bool _isGalleryOpen;
    private string _statusMessage = string.Empty;

    public StudyViewModel(
        IStudyResourceProvider study,
        IDocumentRepository documents,
        IStratRepository strats,
        INavigationService navigation,
        IExternalLauncher launcher,
        IDialogService dialogs,
        IImageRepository imageRepository,
        IDocumentImageCache images)
    {
        _study = study ?? throw new ArgumentNullException(nameof(study));
        _documents = documents ?? throw new ArgumentNullException(nameof(documents));
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
        _navigation = navigation ?? throw new ArgumentNullException(nameof(navigation));
        _launcher = launcher ?? throw new ArgumentNullException(nameof(launcher));
        _dialogs = dialogs ?? throw new ArgumentNullException(nameof(dialogs));
        _images = images ?? throw new ArgumentNullException(nameof(images));
        // The image repository is not kept as a field; only the gallery uses it.
        Gallery = new ImageGalleryViewModel(imageRepository, images, dialogs);

        OpenDocumentCommand = new SimpleCommand(parameter =>
        {
            if (parameter is PlaybookDocument document) SelectedDocument = document;
        });
        OpenResourceCommand = new SimpleCommand(parameter =>
        {
            // A false return from the launcher only sets the status message; nothing is thrown and
            // no state changes.
            if (parameter is StudyResource resource && !_launcher.Open(resource.Target))
                StatusMessage = Text("Study_Status_OpenFailed");
        });
        OpenLinkCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is MarkdownInline link) await OpenLinkAsync(link).ConfigureAwait(true);
        });
        NewDocumentCommand = new SimpleCommand(_ => NewDocument());
        EditCommand = new SimpleCommand(_ =>
        {
            // The draft starts from the saved markdown and stays apart from the document until
            // SaveAsync copies it in, so a cancel has nothing to undo.
            Draft = SelectedDocument?.Markdown ?? string.Empty;
            IsEditing = true;
        }, _ => IsSelectedEditable && !IsEditing);
        SaveCommand = new SimpleCommand(async _ => await SaveAsync().ConfigureAwait(true), _ => IsEditing);
        CancelEditCommand = new SimpleCommand(async _ =>
        {
            IsEditing = false;
            // A new document that was never saved goes with the cancel.
            await ReloadDocumentsAsync(SelectedDocument?.Id).ConfigureAwait(true);
        }, _ => IsEditing);
        DeleteCommand = new SimpleCommand(async _ => await DeleteAsync().ConfigureAwait(true), _ => IsSelectedEditable && !IsEditing);
        InsertStratLinkCommand = new SimpleCommand(async _ =>
        {
            if (await _dialogs.PickStratAsync().ConfigureAwait(true) is { } strat)
                Draft += $"[{strat.Name}]({new InternalLinkTarget(InternalLinkKind.Strat, strat.Id)})";
        }, _ => IsEditing);
        ToggleGalleryCommand = new SimpleCommand(async _ =>
        {
            IsGalleryOpen = !IsGalleryOpen;
            // The gallery is loaded each time it is opened, and not when it is closed.
            if (IsGalleryOpen) await Gallery.LoadAsync().ConfigureAwait(true);
        });
        InsertImageCommand = new SimpleCommand(_ =>
        {
            // An image stands on a line of its own.
            if (Gallery.Selected is { } entry)
                Draft += $"\n![{entry.Title}]({entry.Image.Reference})\n";
        }, _ => IsEditing);
    }

    public IReadOnlyList<StudyResource> Resources
    {
        get => _resources;
        private set => SetProperty(ref _resources, value);
    }

    /// <summary>The reference sheets, each read as a document.</summary>
    public IReadOnlyList<PlaybookDocument> Sheets
    {
        get => _sheets;
        private set => SetProperty(ref _sheets, value);
    }

    /// <summary>The team's documents, which can be written.</summary>
    public IReadOnlyList<PlaybookDocument> Documents
    {
        get => _documentList;
        private set => SetProperty(ref _documentList, value);
    }

    public PlaybookDocument? SelectedDocument
    {
        get => _selectedDocument;
        private set
        {
            // SetProperty reports no change when the same document is set again, so reselecting it
            // neither leaves edit mode nor parses the markdown again.
            if (!SetProperty(ref _selectedDocument, value)) return;
            // Moving to another document drops the edit in progress without saving it. Draft is
            // not cleared here; the next Edit or NewDocument overwrites it.
            IsEditing = false;
            RebuildBlocks();
            OnPropertyChanged(nameof(HasSelection));
            OnPropertyChanged(nameof(IsSelectedEditable));
            RefreshCommands();
        }
    }

    public bool HasSelection => SelectedDocument is not null;

    /// <summary>Only the team's documents are written here; a sheet is edited where it is kept.</summary>
    public bool IsSelectedEditable => SelectedDocument is not null && Documents.Contains(SelectedDocument);

    /// <summary>The document read: headings, paragraphs, lists, definitions and images (<see cref="StudyImageBlockViewModel"/>).</summary>
    public IReadOnlyList<object> Blocks
    {
        get => _blocks;
        private set => SetProperty(ref _blocks, value);
    }

    public bool IsEditing
    {
        get => _isEditing;
        private set
        {
            // Edit, Save, Cancel, Delete and both insert commands depend on IsEditing, so they
            // must be asked again whether they can run.
            if (SetProperty(ref _isEditing, value)) RefreshCommands();
        }
    }

    /// <summary>The markdown being written.</summary>
    public string Draft
    {
        get => _draft;
        // The setter is public so the editor can bind to it two-way. Inserted links and images are
        // appended to the end of the draft, not at the caret.
        set => SetProperty(ref _draft, value);
    }

    public ImageGalleryViewModel Gallery { get; }

    public bool IsGalleryOpen
    {
        get => _isGalleryOpen;
        private set => SetProperty(ref _isGalleryOpen, value);
    }

    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    public ICommand OpenDocumentCommand { get; }
    public ICommand OpenResourceCommand { get; }
    public ICommand OpenLinkCommand { get; }
    public ICommand NewDocumentCommand { get; }
    public ICommand EditCommand { get; }
    public ICommand SaveCommand { get; }
    public ICommand CancelEditCommand { get; }
    public ICommand DeleteCommand { get; }
    public ICommand InsertStratLinkCommand { get; }
    public ICommand ToggleGalleryCommand { get; }
    public ICommand InsertImageCommand { get; }

    /// <summary>A document id (the Viewer coming back to the document it came from) opens that document.</summary>
    public async Task ActivateAsync(object? parameter = null)
    {
        Resources = await _study.GetResourcesAsync().ConfigureAwait(true);
        // The sheets are rebuilt on every activation, but ReadSheet keeps their ids, so an id
        // coming back from the Viewer still matches a sheet.
        Sheets = [.. (await _study.GetSheetsAsync().ConfigureAwait(true)).Select(ReadSheet)];
        // The requested id is worked out before the edit check. While a draft is open, the
        // document list and the selection are left alone, although resources and sheets are still
        // refreshed.
        var selected = parameter is Guid id ? id : SelectedDocument?.Id;
        if (IsEditing) return;
        await ReloadDocumentsAsync(selected).ConfigureAwait(true);
    }

    /// <summary>
    /// The first read of a sheet id records the converter's document id. Every later read
    /// overwrites the fresh document's id with that recorded one, so a given sheet id always maps
    /// to the first Guid it was given.
    /// </summary>
    private PlaybookDocument ReadSheet(StudySheet sheet)
    {
        var document = StudySheetConverter.ToDocument(sheet);
        if (!_sheetDocumentIds.TryGetValue(sheet.Id, out var id))
            _sheetDocumentIds[sheet.Id] = id = document.Id;
        document.Id = id;
        return document;
    }

    private async Task ReloadDocumentsAsync(Guid? select)
    {
        Documents = await _documents.GetAllAsync().ConfigureAwait(true);
        // Sheets are searched before documents. A null or unknown id leaves nothing selected. A
        // new document that was never saved is not in the repository's list, so it drops out here.
        SelectedDocument = Sheets.Concat(Documents).FirstOrDefault(document => document.Id == select);
        // This is raised even when the selection is unchanged, because Documents was replaced and
        // IsSelectedEditable depends on membership in it.
        OnPropertyChanged(nameof(IsSelectedEditable));
        RefreshCommands();
    }

    private void RebuildBlocks() => Blocks = SelectedDocument is null
        ? []
        : [.. MarkdownParser.Parse(SelectedDocument.Markdown)
            .Select(block => block is MarkdownImage image ? new StudyImageBlockViewModel(image, _images) : (object)block)];

    private async Task OpenLinkAsync(MarkdownInline link)
    {
        if (link.Kind == MarkdownInlineKind.ExternalLink)
        {
            // A null URL is passed to the launcher as an empty string, and a failed open ends in
            // the same status message as an unopenable resource.
            if (!_launcher.Open(link.Url ?? string.Empty)) StatusMessage = Text("Study_Status_OpenFailed");
            return;
        }
        // Any other kind of link, or an internal link whose target does not parse, is ignored
        // without a message.
        if (link.Kind != MarkdownInlineKind.InternalLink || !InternalLinkTarget.TryParse(link.Url, out var target) || target is null)
            return;
        if (target.Kind == InternalLinkKind.Lineup)
        {
            // A lineup link only switches to the lineups workspace; the target id is not passed
            // along.
            await _navigation.NavigateAsync("lineups").ConfigureAwait(true);
            return;
        }
        // The strat is read again by id, so a link to a strat that no longer exists gives a status
        // message instead of navigation. The Viewer receives the current document's id and title,
        // which lets it come back through ActivateAsync's Guid parameter.
        var strat = await _strats.GetByIdAsync(target.Id).ConfigureAwait(true);
        if (strat is null)
            StatusMessage = Text("Study_Status_StratMissing");
        else if (SelectedDocument is { } document)
            await _navigation.NavigateAsync("viewer", new StratLinkRequest(strat, document.Id, document.Title)).ConfigureAwait(true);
    }

    private void NewDocument()
    {
        var title = _dialogs.AskForText(Text("Study_NewDocument_Title"), Text("Study_NewDocument_Message"));
        // A cancelled dialog or a blank title creates nothing.
        if (string.IsNullOrWhiteSpace(title)) return;
        var document = new PlaybookDocument { Title = title.Trim() };
        // Listed at once, so it can be written; it reaches the repository on its first save.
        Documents = [.. Documents, document];
        SelectedDocument = document;
        Draft = string.Empty;
        IsEditing = true;
    }

    private async Task SaveAsync()
    {
        if (SelectedDocument is not { } document) return;
        // The draft is written into the selected document object before saving, so after a
        // conflict that object already holds the unsaved text.
        document.Markdown = Draft;
        try
        {
            var outcome = await _documents.SaveAsync(document).ConfigureAwait(true);
            // A save that reports missing images still counts as saved and ends editing; only the
            // message changes, to report how many images are missing.
            StatusMessage = outcome.MissingImages.Count == 0
                ? Text("Study_Status_Saved")
                : string.Format(LocalizationManager.Instance.CurrentCulture, Text("Study_Status_MissingImages_Format"), outcome.MissingImages.Count);
        }
        catch (DocumentVersionConflictException)
        {
            // The draft stays open: another device saved the document since it was read.
            StatusMessage = Text("Study_Status_Conflict");
            return;
        }
        IsEditing = false;
        await ReloadDocumentsAsync(document.Id).ConfigureAwait(true);
        // The reload may select the same document object again, and in that case the setter skips
        // the rebuild; this call makes sure the saved markdown is shown.
        RebuildBlocks();
    }

    private async Task DeleteAsync()
    {
        if (SelectedDocument is not { } document) return;
        if (!_dialogs.Confirm(Text("Study_Delete_Title"),
                string.Format(LocalizationManager.Instance.CurrentCulture, Text("Study_Delete_Message_Format"), document.Title),
                Text("Study_Delete_Confirm")))
            return;
        await _documents.DeleteAsync(document.Id).ConfigureAwait(true);
        // After a delete nothing is selected.
        await ReloadDocumentsAsync(null).ConfigureAwait(true);
    }

    private void RefreshCommands()
    {
        // These are the commands that have a CanExecute condition; the others can always run, so
        // they need no refresh.
        foreach (var command in new[] { EditCommand, SaveCommand, CancelEditCommand, DeleteCommand, InsertStratLinkCommand, InsertImageCommand })
            (command as SimpleCommand)?.RaiseCanExecuteChanged();
    }

    private static string Text(string key) => LocalizationManager.Instance[key];
}

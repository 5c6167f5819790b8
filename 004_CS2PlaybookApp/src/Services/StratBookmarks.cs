/*
 * Keeps per-strat favourite and last-opened bookmarks in an in-memory dictionary mirrored into the
 * settings store. LoadAsync fills the dictionary from stored data and should run before any query.
 * Each mutation edits an entry, then WriteAsync prunes empty entries and saves the whole list.
 */
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Services;

/// <summary>
/// Persistance des marque-pages de strats (favori, dernière ouverture) dans les réglages locaux de l’utilisateur.
/// Une entrée par strat touchée, purgée dès qu’elle ne porte ni étoile ni date d’ouverture.
/// </summary>
public sealed class StratBookmarks : IStratBookmarks
{
    private readonly ISettingsStore _settings;
    private readonly Dictionary<Guid, StratBookmark> _entries = new();

    public StratBookmarks(ISettingsStore settings)
    {
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
    }

    public async Task LoadAsync()
    {
        var data = await _settings.LoadAsync().ConfigureAwait(true);
        _entries.Clear();
        // If the stored data holds the same StratId twice, the last occurrence wins.
        foreach (var entry in data.StratBookmarks)
            _entries[entry.StratId] = entry;
    }

    /// <summary>
    /// Unknown strats read as not favourite and never opened.
    /// </summary>
    public bool IsFavourite(Guid stratId) => _entries.GetValueOrDefault(stratId)?.IsFavourite ?? false;

    public DateTimeOffset? LastOpened(Guid stratId) => _entries.GetValueOrDefault(stratId)?.LastOpenedUtc;

    public Task ToggleFavouriteAsync(Guid stratId)
    {
        var entry = Entry(stratId);
        entry.IsFavourite = !entry.IsFavourite;
        return WriteAsync();
    }

    public Task MarkOpenedAsync(Guid stratId)
    {
        Entry(stratId).LastOpenedUtc = DateTimeOffset.UtcNow;
        return WriteAsync();
    }

    public Task ForgetAsync(Guid stratId)
    {
        _entries.Remove(stratId);
        return WriteAsync();
    }

    /// <summary>
    /// Creates the entry on demand; an entry that a toggle leaves empty is removed at the next
    /// write.
    /// </summary>
    private StratBookmark Entry(Guid stratId)
    {
        if (!_entries.TryGetValue(stratId, out var entry))
        {
            entry = new StratBookmark { StratId = stratId };
            _entries[stratId] = entry;
        }
        return entry;
    }

    private async Task WriteAsync()
    {
        // Example: unstarring a never-opened strat leaves IsFavourite false and LastOpenedUtc
        // null, so it is dropped here. ToList copies the keys first, so the dictionary is not
        // modified while it is being enumerated.
        foreach (var id in _entries.Where(pair => !pair.Value.IsFavourite && pair.Value.LastOpenedUtc is null).Select(pair => pair.Key).ToList())
            _entries.Remove(id);

        // Settings are reloaded and only StratBookmarks is replaced, so the other fields go back
        // as the store returned them.
        var data = await _settings.LoadAsync().ConfigureAwait(true);
        data.StratBookmarks = _entries.Values.ToList();
        await _settings.SaveAsync(data).ConfigureAwait(true);
    }
}

/*
 * Gives each kind of team content its own server-backed store. Strats, lineups, documents, images,
 * tick artifacts and tonight's strat are each read and written through a TeamCollection bound to
 * one collection name, while the map list goes straight to api/maps through the client. All
 * classes take the same client and settings store; they differ mainly in how they shape failures.
 * Lineups turn an HttpRequestException into false, and documents turn a 409 into a version
 * conflict. The document library read and tonight's read turn a network or server failure into an
 * unavailable result, unless the caller cancelled. Radar paths are resolved by the local catalog.
 */
using System.Net;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Documents;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches.Capture;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>The linked team's strats on the server; every strat read goes through <see cref="StratMigrations.Upgrade"/>.</summary>
public sealed class RemoteStratRepository(PlaybookApiClient api, ISettingsStore settings) : IStratRepository
{
    /// <summary>
    /// No extended flag is passed here, unlike the images and ticks collections, which ask for the
    /// long-timeout client.
    /// </summary>
    private readonly TeamCollection<Strat> _strats = new(api, settings, "strats");

    /// <summary>
    /// Upgrade is applied to each strat after the whole list has come back, and the results are
    /// gathered into a new list.
    /// </summary>
    public async Task<IReadOnlyList<Strat>> GetAllAsync(CancellationToken cancellationToken = default) =>
        (await _strats.ListAsync(cancellationToken)).Select(StratMigrations.Upgrade).ToList();

    /// <summary>
    /// A missing strat stays null and is not upgraded, so Upgrade only ever receives a strat that
    /// was found.
    /// </summary>
    public async Task<Strat?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        await _strats.GetAsync(id, cancellationToken) is { } strat ? StratMigrations.Upgrade(strat) : null;

    /// <summary>
    /// A save sends the strat as given, without upgrading it. An older-shaped strat is only
    /// rewritten in the new shape when it is read, upgraded and then saved back.
    /// </summary>
    public Task SaveAsync(Strat strat, CancellationToken cancellationToken = default) =>
        _strats.PutAsync(strat.Id, strat, cancellationToken);

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        _strats.DeleteAsync(id, cancellationToken);

    /// <summary>Reads a strat file from this device, upgrades it and adds it to the team's library.</summary>
    public async Task<Strat> ImportAsync(string filePath, CancellationToken cancellationToken = default)
    {
        // The file is parsed by the local JSON repository's reader. A failing PUT in SaveAsync
        // throws out of this method, so the strat is only returned once the server has accepted
        // it.
        var strat = await JsonStratRepository.ReadFileAsync(filePath, cancellationToken);
        await SaveAsync(strat, cancellationToken);
        return strat;
    }

    /// <summary>
    /// Export writes a file on this device only; nothing is sent to the server.
    /// </summary>
    public Task ExportAsync(Strat strat, string filePath, CancellationToken cancellationToken = default) =>
        JsonFiles.WriteAsync(filePath, strat, cancellationToken);
}

/// <summary>The linked team's lineups on the server; a refused save or delete reports false.</summary>
public sealed class RemoteLineupRepository(PlaybookApiClient api, ISettingsStore settings) : ILineupRepository
{
    private readonly TeamCollection<Lineup> _lineups = new(api, settings, "lineups");

    public async Task<IReadOnlyList<Lineup>> GetAllAsync(CancellationToken cancellationToken = default) =>
        await _lineups.ListAsync(cancellationToken);

    /// <summary>
    /// Any thrown HttpRequestException, including an error status from the server, becomes false.
    /// Other failures, such as a timeout's TaskCanceledException or a JsonException, still
    /// propagate to the caller.
    /// </summary>
    public Task<bool> SaveAsync(Lineup lineup, CancellationToken cancellationToken = default) =>
        Succeeds(_lineups.PutAsync(lineup.Id, lineup, cancellationToken));

    public Task<bool> DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        Succeeds(_lineups.DeleteAsync(id, cancellationToken));

    /// <summary>
    /// The task passed in has already been started by the caller, so the request is in flight
    /// before this method runs; only the await is guarded.
    /// </summary>
    private static async Task<bool> Succeeds(Task call)
    {
        try
        {
            await call;
            return true;
        }
        catch (HttpRequestException exception)
        {
            // The failure is logged and then reported as false rather than thrown.
            ClientTrace.Log("Lineup refusé par le serveur : " + exception.Message);
            return false;
        }
    }
}

/// <summary>
/// The linked team's documents on the server. The server keeps the optimistic-concurrency stamp: a
/// stale save comes back 409 and is refused as <see cref="DocumentVersionConflictException"/>.
/// </summary>
public sealed class RemoteDocumentRepository(PlaybookApiClient api, ISettingsStore settings) : IDocumentRepository
{
    private readonly TeamCollection<PlaybookDocument> _documents = new(api, settings, "documents");

    /// <summary>
    /// Newest edit first: the list is sorted by UpdatedUtc in descending order here, whatever order
    /// the server sends it in.
    /// </summary>
    public async Task<IReadOnlyList<PlaybookDocument>> GetAllAsync(CancellationToken cancellationToken = default) =>
        (await _documents.ListAsync(cancellationToken)).OrderByDescending(document => document.UpdatedUtc).ToList();

    /// <summary>The team's documents; not available (and empty) while the server cannot be reached.</summary>
    public async Task<DocumentLibraryRead> ReadAllAsync(CancellationToken cancellationToken = default)
    {
        // A failure only counts as unavailable when the caller has not cancelled. A cancelled read
        // rethrows, so cancellation is never mistaken for an unreachable server.
        try
        {
            return new DocumentLibraryRead(await GetAllAsync(cancellationToken), IsAvailable: true);
        }
        catch (Exception exception) when (PlaybookApiClient.IsFailure(exception) && !cancellationToken.IsCancellationRequested)
        {
            return new DocumentLibraryRead([], IsAvailable: false);
        }
    }

    public Task<PlaybookDocument?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        _documents.GetAsync(id, cancellationToken);

    public async Task<DocumentSaveOutcome> SaveAsync(PlaybookDocument document, CancellationToken cancellationToken = default)
    {
        // The PUT is sent through the api client directly rather than through the collection, so
        // that the answer can be read as a SaveAnswer and a 409 status can be caught.
        var (current, path) = await _documents.LinkedAsync(document.Id.ToString(), cancellationToken);
        SaveAnswer? answer;
        try
        {
            answer = await api.SendAsync<SaveAnswer>(HttpMethod.Put, current.ServerUrl, current.AccessToken, path, document,
                cancellationToken: cancellationToken);
        }
        catch (HttpRequestException exception) when (exception.StatusCode == HttpStatusCode.Conflict)
        {
            // The version carried by the exception is the one the document was sent with, which
            // the server judged stale.
            throw new DocumentVersionConflictException(document.Id, document.Version);
        }
        // An empty answer (404 or 204 read as null) bumps the local version by one, so 4 becomes
        // 5. Otherwise the server's number is taken as it is.
        document.Version = answer?.Version ?? document.Version + 1;
        // A missing or null image list becomes an empty one, so callers never have to check it for
        // null.
        return new DocumentSaveOutcome(answer?.MissingImages ?? []);
    }

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        _documents.DeleteAsync(id, cancellationToken);

    /// <summary>
    /// Bound from the server's {version, missingImages} JSON answer through PlaybookJson.Options.
    /// </summary>
    private sealed record SaveAnswer(int Version, List<Guid>? MissingImages);
}

/// <summary>The linked team's images on the server: metadata, raw content and titles apart.</summary>
public sealed class RemoteImageRepository(PlaybookApiClient api, ISettingsStore settings) : IImageRepository
{
    private readonly TeamCollection<PlaybookImage> _images = new(api, settings, "images", extended: true);

    public async Task<IReadOnlyList<PlaybookImage>> GetAllAsync(CancellationToken cancellationToken = default) =>
        await _images.ListAsync(cancellationToken);

    /// <summary>
    /// The content lives under {id}/content, apart from the metadata at {id}. Asking for byte[]
    /// makes SendAsync return the raw bytes instead of parsing JSON.
    /// </summary>
    public Task<byte[]?> OpenAsync(Guid id, CancellationToken cancellationToken = default) =>
        _images.GetAsync<byte[]>($"{id}/content", cancellationToken);

    public async Task SaveAsync(PlaybookImage image, byte[] content, CancellationToken cancellationToken = default)
    {
        // The metadata and the bytes go up in two separate requests, metadata first. If the first
        // request throws, the bytes are not sent.
        await _images.PutAsync(image.Id, image, cancellationToken);
        await _images.PutAsync($"{image.Id}/content", content, cancellationToken);
    }

    /// <summary>
    /// Only the title is sent, wrapped as a {title} object to the title sub-path; the image content
    /// is not sent again.
    /// </summary>
    public Task RenameAsync(Guid id, string title, CancellationToken cancellationToken = default) =>
        _images.PutAsync($"{id}/title", new { title }, cancellationToken);

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        _images.DeleteAsync(id, cancellationToken);
}

/// <summary>The linked team's tick artifacts on the server, one per match.</summary>
public sealed class RemoteTickArtifactRepository(PlaybookApiClient api, ISettingsStore settings) : ITickArtifactRepository
{
    /// <summary>
    /// There is one artifact per match, keyed by the match id. These use the extended client with
    /// its longer timeout.
    /// </summary>
    private readonly TeamCollection<TickArtifact> _artifacts = new(api, settings, "ticks", extended: true);

    public Task SaveAsync(Guid matchId, TickArtifact artifact, CancellationToken cancellationToken = default) =>
        _artifacts.PutAsync(matchId, artifact, cancellationToken);

    public Task<TickArtifact?> GetAsync(Guid matchId, CancellationToken cancellationToken = default) =>
        _artifacts.GetAsync(matchId, cancellationToken);

    public Task DeleteAsync(Guid matchId, CancellationToken cancellationToken = default) =>
        _artifacts.DeleteAsync(matchId, cancellationToken);
}

/// <summary>The strat the linked team designated for tonight; unavailable while the server cannot be reached.</summary>
public sealed class RemoteTonightStratStore(PlaybookApiClient api, ISettingsStore settings) : ITonightStratStore
{
    private readonly TeamCollection<TonightStratDesignation> _team = new(api, settings, "tonight");

    public async Task<TonightStratReading> ReadAsync(CancellationToken cancellationToken = default)
    {
        try
        {
            // A reachable server with no designation (404 read as null) still gives an available
            // reading, carrying a null designation. A failure instead gives Unavailable.
            return new TonightStratReading(TonightStratScope.Team, true,
                await _team.GetAsync<TonightStratDesignation>(null, cancellationToken));
        }
        catch (Exception exception) when (PlaybookApiClient.IsFailure(exception) && !cancellationToken.IsCancellationRequested)
        {
            return TonightStratReading.Unavailable(TonightStratScope.Team);
        }
    }
}

/// <summary>The server's map list (it may name maps and collision meshes this build does not ship); radar art stays local.</summary>
public sealed class RemoteMapCatalog(PlaybookApiClient api, ISettingsStore settings, JsonMapCatalog local) : IMapCatalog
{
    public async Task<IReadOnlyList<MapDefinition>> GetMapsAsync(CancellationToken cancellationToken = default)
    {
        var current = await settings.LoadAsync(cancellationToken);
        // The path has no team segment, and failures are not caught here. A null answer becomes an
        // empty list.
        return await api.GetAsync<List<MapDefinition>>(current.ServerUrl, current.AccessToken, "api/maps",
            cancellationToken: cancellationToken) ?? [];
    }

    /// <summary>
    /// Radar images always come from the local catalog, even for a map that is listed only by the
    /// server.
    /// </summary>
    public string ResolveRadarPath(MapDefinition map) => local.ResolveRadarPath(map);
}

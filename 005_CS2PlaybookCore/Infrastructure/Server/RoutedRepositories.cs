/*
 * Puts a router in front of each content store: the server copy or the device copy, as chosen by a
 * TeamRoute built from the remote store, the local store and the settings. Most classes send lists
 * through ListAsync, single reads through PickAsync and changes through WriteAsync. Where they
 * warm at startup or drop team-scoped data, they hand that to the same route. A few add their own
 * steps. Lineups append the server's catalog, and matches report how the team read went. Images
 * keep downloaded bytes in a disk cache, and the map catalog decides by sign-in alone, keeping the
 * first non-empty server list in memory.
 */
using System.Net;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Documents;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Matches.Capture;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>The team's strats on the server while a team is linked, the device's otherwise.</summary>
public sealed class RoutedStratRepository(IStratRepository remote, IStratRepository local, ISettingsStore settings)
    : IStratRepository, IStartupWarmable, ITeamScopedCache
{
    /// <summary>
    /// TeamRoute chooses the store from the settings; this class never picks a store itself.
    /// </summary>
    private readonly TeamRoute<IStratRepository, Strat> _route = new(remote, local, settings);

    public Task<IReadOnlyList<Strat>> GetAllAsync(CancellationToken cancellationToken = default) =>
        _route.ListAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);

    /// <summary>
    /// A single read picks a store for this one call and asks it directly.
    /// </summary>
    public async Task<Strat?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        await (await _route.PickAsync(cancellationToken)).GetByIdAsync(id, cancellationToken);

    /// <summary>
    /// A write hands the operation to WriteAsync, which runs it against the store the route picks.
    /// </summary>
    public Task SaveAsync(Strat strat, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.SaveAsync(strat, cancellationToken), cancellationToken);

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.DeleteAsync(id, cancellationToken), cancellationToken);

    /// <summary>
    /// Import is routed as a write, so the imported strat is saved to whichever store the route
    /// picks.
    /// </summary>
    public Task<Strat> ImportAsync(string filePath, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.ImportAsync(filePath, cancellationToken), cancellationToken);

    /// <summary>
    /// Export is routed as a read, through PickAsync rather than WriteAsync.
    /// </summary>
    public async Task ExportAsync(Strat strat, string filePath, CancellationToken cancellationToken = default) =>
        await (await _route.PickAsync(cancellationToken)).ExportAsync(strat, filePath, cancellationToken);

    /// <summary>
    /// Startup warming runs the same listing delegate that GetAllAsync uses.
    /// </summary>
    public Task PreloadAsync(CancellationToken cancellationToken = default) =>
        _route.PreloadAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);

    public void InvalidateTeamCache() => _route.Invalidate();
}

/// <summary>
/// The team's lineups on the server while a team is linked, the device's otherwise; signed in to a
/// server, the server's read-only lineup catalog (<c>api/lineups/catalog</c>) is listed after them,
/// marked <see cref="Lineup.IsFromCatalog"/>.
/// </summary>
public sealed class RoutedLineupRepository(ILineupRepository remote, ILineupRepository local, ISettingsStore settings, PlaybookApiClient api)
    : ILineupRepository, IStartupWarmable, ITeamScopedCache
{
    private readonly TeamRoute<ILineupRepository, Lineup> _route = new(remote, local, settings);

    public async Task<IReadOnlyList<Lineup>> GetAllAsync(CancellationToken cancellationToken = default)
    {
        // The authored lineups come from the route first, whichever store that is. The catalog is
        // only added after the sign-in check below.
        var authored = await _route.ListAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);
        var current = await settings.LoadAsync(cancellationToken);
        if (!current.IsSignedIn())
            return authored;
        // The catalog stays null after a failure, so the authored list is still returned on its
        // own.
        List<Lineup>? catalog = null;
        try
        {
            catalog = await api.GetAsync<List<Lineup>>(current.ServerUrl, current.AccessToken, "api/lineups/catalog",
                cancellationToken: cancellationToken);
        }
        catch (Exception exception) when (PlaybookApiClient.IsFailure(exception) && !cancellationToken.IsCancellationRequested)
        {
            // A catalog failure is logged and swallowed, unless the caller cancelled, in which
            // case the exception propagates.
            ClientTrace.Log("Catalogue de lineups indisponible : " + exception.Message);
        }
        // Catalog entries that share an id with an authored lineup are dropped, so the authored
        // copy wins. If A and B are authored and the catalog holds B and C, only C is appended.
        var known = authored.Select(lineup => lineup.Id).ToHashSet();
        var entries = (catalog ?? []).Where(lineup => !known.Contains(lineup.Id)).ToList();
        // The flag is set only on the entries that survived the filter, never on authored lineups.
        entries.ForEach(lineup => lineup.IsFromCatalog = true);
        // Authored lineups come first, then the catalog entries in the order the server sent them.
        return [.. authored, .. entries];
    }

    public Task<bool> SaveAsync(Lineup lineup, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.SaveAsync(lineup, cancellationToken), cancellationToken);

    public Task<bool> DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.DeleteAsync(id, cancellationToken), cancellationToken);

    public Task PreloadAsync(CancellationToken cancellationToken = default) =>
        _route.PreloadAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);

    public void InvalidateTeamCache() => _route.Invalidate();
}

/// <summary>
/// The team's matches on the server while a team is linked, the laptop's otherwise. Also reads the
/// team's share of the match library with how the read went (<see cref="ReadTeamAsync"/>).
/// </summary>
public sealed class RoutedMatchRepository(RemoteMatchRepository remote, IMatchRepository local, ISettingsStore settings, ServerSession? session = null)
    : IMatchRepository, IStartupWarmable, ITeamScopedCache
{
    /// <summary>
    /// The remote store is held as the concrete RemoteMatchRepository so that ReadTeamAsync can
    /// reach ReadAllAsync and its listed count.
    /// </summary>
    private readonly TeamRoute<IMatchRepository, Match> _route = new(remote, local, settings);

    public Task<IReadOnlyList<Match>> GetAllAsync(CancellationToken cancellationToken = default) =>
        _route.ListAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);

    public async Task<Match?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        await (await _route.PickAsync(cancellationToken)).GetByIdAsync(id, cancellationToken);

    public Task SaveAsync(Match match, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.SaveAsync(match, cancellationToken), cancellationToken);

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.DeleteAsync(id, cancellationToken), cancellationToken);

    /// <summary>
    /// The team's matches and how the read went; null while no team is linked (there is no team
    /// share to read).
    /// </summary>
    public async Task<TeamPartitionRead?> ReadTeamAsync(CancellationToken cancellationToken = default)
    {
        // With no linked team this returns null rather than an empty read, so callers can tell "no
        // team" apart from "empty team".
        if (!await _route.IsTeamLinkedAsync(cancellationToken))
            return null;
        try
        {
            // ReadAllAsync skips matches it cannot read, so the listed count can be higher than
            // the number of matches returned.
            var (listed, matches) = await remote.ReadAllAsync(cancellationToken);
            // A listed count of 0 gives TeamEmpty. Five listed with three read gives Partial. Five
            // listed with five read gives Complete.
            var outcome = listed == 0 ? TeamPartitionOutcome.TeamEmpty
                : matches.Count < listed ? TeamPartitionOutcome.Partial
                : TeamPartitionOutcome.Complete;
            return new TeamPartitionRead(listed, matches, outcome);
        }
        catch (HttpRequestException exception) when (exception.StatusCode == HttpStatusCode.Forbidden)
        {
            // A 403 is caught before the general failure clause, so it reports Forbidden rather
            // than SessionExpired or TeamUnreachable.
            return new TeamPartitionRead(0, [], TeamPartitionOutcome.Forbidden);
        }
        catch (Exception exception) when (PlaybookApiClient.IsFailure(exception) && !cancellationToken.IsCancellationRequested)
        {
            // The session counts as expired when the session object says so or when the server
            // answered 401. With no session passed in, only the 401 check applies. Any other
            // failure, such as a timeout or an unreadable answer, reports TeamUnreachable.
            var expired = session?.IsExpired == true
                || exception is HttpRequestException { StatusCode: HttpStatusCode.Unauthorized };
            return new TeamPartitionRead(0, [],
                expired ? TeamPartitionOutcome.SessionExpired : TeamPartitionOutcome.TeamUnreachable);
        }
    }

    public Task PreloadAsync(CancellationToken cancellationToken = default) =>
        _route.PreloadAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);

    public void InvalidateTeamCache() => _route.Invalidate();
}

/// <summary>The team's documents on the server while a team is linked, the device's otherwise.</summary>
public sealed class RoutedDocumentRepository(IDocumentRepository remote, IDocumentRepository local, ISettingsStore settings)
    : IDocumentRepository, IStartupWarmable, ITeamScopedCache
{
    private readonly TeamRoute<IDocumentRepository, PlaybookDocument> _route = new(remote, local, settings);

    public Task<IReadOnlyList<PlaybookDocument>> GetAllAsync(CancellationToken cancellationToken = default) =>
        _route.ListAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);

    public async Task<DocumentLibraryRead> ReadAllAsync(CancellationToken cancellationToken = default) =>
        await (await _route.PickAsync(cancellationToken)).ReadAllAsync(cancellationToken);

    public async Task<PlaybookDocument?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        await (await _route.PickAsync(cancellationToken)).GetByIdAsync(id, cancellationToken);

    public Task<DocumentSaveOutcome> SaveAsync(PlaybookDocument document, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.SaveAsync(document, cancellationToken), cancellationToken);

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.DeleteAsync(id, cancellationToken), cancellationToken);

    public Task PreloadAsync(CancellationToken cancellationToken = default) =>
        _route.PreloadAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);

    public void InvalidateTeamCache() => _route.Invalidate();
}

/// <summary>
/// The team's images on the server while a team is linked, the device's otherwise. Team image
/// bytes, once downloaded, are kept in <see cref="PlaybookPaths.ImageCacheFolder"/>.
/// </summary>
public sealed class RoutedImageRepository(IImageRepository remote, IImageRepository local, ISettingsStore settings, PlaybookPaths paths)
    : IImageRepository, IStartupWarmable, ITeamScopedCache
{
    private readonly TeamRoute<IImageRepository, PlaybookImage> _route = new(remote, local, settings);

    public Task<IReadOnlyList<PlaybookImage>> GetAllAsync(CancellationToken cancellationToken = default) =>
        _route.ListAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);

    public async Task<byte[]?> OpenAsync(Guid id, CancellationToken cancellationToken = default)
    {
        // Without a linked team the disk cache is bypassed entirely and the device's store
        // answers.
        if (!await _route.IsTeamLinkedAsync(cancellationToken))
            return await local.OpenAsync(id, cancellationToken);
        // The cache file is named by the id as 32 hex digits with no hyphens and no extension.
        var cached = Path.Combine(paths.ImageCacheFolder, id.ToString("N"));
        // A cached file is returned without asking the server for as long as the file exists.
        if (File.Exists(cached))
            return await File.ReadAllBytesAsync(cached, cancellationToken);
        var content = await remote.OpenAsync(id, cancellationToken);
        // Only a found image is cached. A 404 read as null writes nothing, so the next open asks
        // the server again.
        if (content is not null)
        {
            // CreateDirectory does nothing when the folder already exists, so it is safe to call
            // on every download.
            Directory.CreateDirectory(paths.ImageCacheFolder);
            await File.WriteAllBytesAsync(cached, content, cancellationToken);
        }
        return content;
    }

    public Task SaveAsync(PlaybookImage image, byte[] content, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.SaveAsync(image, content, cancellationToken), cancellationToken);

    public Task RenameAsync(Guid id, string title, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.RenameAsync(id, title, cancellationToken), cancellationToken);

    public Task DeleteAsync(Guid id, CancellationToken cancellationToken = default) =>
        _route.WriteAsync(repository => repository.DeleteAsync(id, cancellationToken), cancellationToken);

    public Task PreloadAsync(CancellationToken cancellationToken = default) =>
        _route.PreloadAsync((repository, token) => repository.GetAllAsync(token), cancellationToken);

    public void InvalidateTeamCache() => _route.Invalidate();
}

/// <summary>The team's tick artifacts on the server while a team is linked, the device's otherwise.</summary>
public sealed class RoutedTickArtifactRepository(ITickArtifactRepository remote, ITickArtifactRepository local, ISettingsStore settings)
    : ITickArtifactRepository
{
    private readonly TeamRoute<ITickArtifactRepository, TickArtifact> _route = new(remote, local, settings);

    /// <summary>
    /// Each call picks a store afresh; this class adds no listing, preloading or cache handling of
    /// its own.
    /// </summary>
    public async Task SaveAsync(Guid matchId, TickArtifact artifact, CancellationToken cancellationToken = default) =>
        await (await _route.PickAsync(cancellationToken)).SaveAsync(matchId, artifact, cancellationToken);

    public async Task<TickArtifact?> GetAsync(Guid matchId, CancellationToken cancellationToken = default) =>
        await (await _route.PickAsync(cancellationToken)).GetAsync(matchId, cancellationToken);

    public async Task DeleteAsync(Guid matchId, CancellationToken cancellationToken = default) =>
        await (await _route.PickAsync(cancellationToken)).DeleteAsync(matchId, cancellationToken);
}

/// <summary>The team's designation while a team is linked, the device's own pin otherwise.</summary>
public sealed class RoutedTonightStratStore(ITonightStratStore remote, ITonightStratStore local, ISettingsStore settings)
    : ITonightStratStore
{
    private readonly TeamRoute<ITonightStratStore, TonightStratReading> _route = new(remote, local, settings);

    /// <summary>
    /// The route picks between the team's designation and the device's pin on every read.
    /// </summary>
    public async Task<TonightStratReading> ReadAsync(CancellationToken cancellationToken = default) =>
        await (await _route.PickAsync(cancellationToken)).ReadAsync(cancellationToken);
}

/// <summary>
/// The server's map list while signed in to a server (kept once read), the shipped one otherwise or
/// while the server cannot be reached.
/// </summary>
public sealed class RoutedMapCatalog(IMapCatalog remote, IMapCatalog local, ISettingsStore settings)
    : IMapCatalog, IStartupWarmable
{
    /// <summary>
    /// Set only from a non-empty server list and never cleared afterwards. Signed-out calls return
    /// the local list before this field is checked.
    /// </summary>
    private IReadOnlyList<MapDefinition>? _serverMaps;

    public async Task<IReadOnlyList<MapDefinition>> GetMapsAsync(CancellationToken cancellationToken = default)
    {
        // Being signed in, not having a team linked, decides the source here.
        if (!(await settings.LoadAsync(cancellationToken)).IsSignedIn())
            return await local.GetMapsAsync(cancellationToken);
        if (_serverMaps is not null)
            return _serverMaps;
        try
        {
            var maps = await remote.GetMapsAsync(cancellationToken);
            // An empty server list is not cached and falls through to the shipped maps, so the
            // next call asks the server again.
            if (maps.Count > 0)
                return _serverMaps = maps;
        }
        catch (Exception exception) when (PlaybookApiClient.IsFailure(exception) && !cancellationToken.IsCancellationRequested)
        {
            ClientTrace.Log("Liste des maps du serveur indisponible : " + exception.Message);
        }
        // This line is reached after a failure or an empty server list.
        return await local.GetMapsAsync(cancellationToken);
    }

    public string ResolveRadarPath(MapDefinition map) => local.ResolveRadarPath(map);

    /// <summary>
    /// Warming runs one GetMapsAsync, which fills the cached server list when signed in and the
    /// server answers with a non-empty list.
    /// </summary>
    public Task PreloadAsync(CancellationToken cancellationToken = default) => GetMapsAsync(cancellationToken);
}

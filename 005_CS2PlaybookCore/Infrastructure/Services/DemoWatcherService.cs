using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.Infrastructure.Services;

/// <summary>
/// Watches a folder (CS2's replays folder unless another is given) for new <c>.dem</c> files. A
/// demo named after the practice cfg is reported as a practice demo; any other is read, once
/// the game has finished writing it, through the demo parser, imported the way the Stats import
/// saves a demo, and reported as the match it holds. A demo that cannot be read or saved is
/// logged and skipped.
/// </summary>
public sealed class DemoWatcherService : IDemoAutoSyncService, IDisposable
{
    private static readonly TimeSpan WriteSettle = TimeSpan.FromMilliseconds(500);
    private const int OpenAttempts = 20;

    private readonly IDemoParser _parser;
    private readonly ICS2LocatorService _locator;
    private readonly IMatchRepository _matches;
    private readonly ITickArtifactRepository _tickArtifacts;
    private readonly ISettingsStore _settings;
    private readonly ITeamRosterProvider _roster;
    private readonly Lock _gate = new();
    private FileSystemWatcher? _watcher;

    public DemoWatcherService(IDemoParser parser, ICS2LocatorService locator, IMatchRepository matches,
        ITickArtifactRepository tickArtifacts, ISettingsStore settings, ITeamRosterProvider roster)
    {
        _parser = parser ?? throw new ArgumentNullException(nameof(parser));
        _locator = locator ?? throw new ArgumentNullException(nameof(locator));
        _matches = matches ?? throw new ArgumentNullException(nameof(matches));
        _tickArtifacts = tickArtifacts ?? throw new ArgumentNullException(nameof(tickArtifacts));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _roster = roster ?? throw new ArgumentNullException(nameof(roster));
    }

    public event EventHandler<Match>? MatchAutoSynced;

    public event EventHandler<string>? PracticeDemoDetected;

    public bool IsEnabled
    {
        get { lock (_gate) return _watcher is not null; }
    }

    /// <summary>Stays off when there is no folder to watch.</summary>
    public void Start(string? watchDirectory = null)
    {
        var folder = watchDirectory ?? _locator.FindCS2ReplaysDirectory();
        if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder))
            return;
        lock (_gate)
        {
            _watcher?.Dispose();
            _watcher = new FileSystemWatcher(folder, "*.dem") { NotifyFilter = NotifyFilters.FileName };
            _watcher.Created += (_, args) => _ = OnDemoAsync(args.FullPath);
            _watcher.Renamed += (_, args) => _ = OnDemoAsync(args.FullPath);
            _watcher.EnableRaisingEvents = true;
        }
    }

    public void Stop()
    {
        lock (_gate)
        {
            _watcher?.Dispose();
            _watcher = null;
        }
    }

    public void Dispose() => Stop();

    private async Task OnDemoAsync(string path)
    {
        if (Path.GetFileName(path).StartsWith(CS2LauncherService.PracticeConfigName, StringComparison.OrdinalIgnoreCase))
        {
            PracticeDemoDetected?.Invoke(this, path);
            return;
        }
        try
        {
            await WaitUntilWrittenAsync(path).ConfigureAwait(false);
            var parsed = await _parser.ParseAsync(path).ConfigureAwait(false);
            await ImportAsync(parsed).ConfigureAwait(false);
            MatchAutoSynced?.Invoke(this, parsed.Match);
        }
        catch (Exception exception) when (exception is IOException or NotSupportedException or UnauthorizedAccessException or InvalidDataException
            || PlaybookApiClient.IsFailure(exception))
        {
            ClientTrace.Log("Démo " + Path.GetFileName(path) + " non importée : " + exception.Message);
        }
    }

    /// <summary>
    /// Saves the match as the Stats import does: the team holding the roster and the local account
    /// is the tracked one, a game already in the library is saved over its record and keeps that
    /// record's hand edits, and the tick data is saved under the match's final id.
    /// </summary>
    private async Task ImportAsync(DemoParseResult parsed)
    {
        var match = parsed.Match;
        var settings = await _settings.LoadAsync().ConfigureAwait(false);
        MatchPerspective.Orient(match, (await KnownPlayers.CollectAsync(_roster, settings.SteamId).ConfigureAwait(false)).SteamIds);
        var copies = (await _matches.GetAllAsync().ConfigureAwait(false)).Where(copy => MatchIdentity.IsSameGame(copy, match)).ToList();
        if (copies.Count > 0)
            match.Id = copies[0].Id;
        MatchAnnotations.Reconcile(match, copies);
        await _matches.SaveAsync(match).ConfigureAwait(false);
        await _tickArtifacts.SaveAsync(match.Id, parsed.TickArtifact).ConfigureAwait(false);
    }

    /// <summary>The game holds the file open while it writes; it is ready once it opens alone.</summary>
    private static async Task WaitUntilWrittenAsync(string path)
    {
        for (int attempt = 1; ; attempt++)
        {
            await Task.Delay(WriteSettle).ConfigureAwait(false);
            try
            {
                using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
                    return;
            }
            catch (IOException) when (attempt < OpenAttempts)
            {
            }
        }
    }
}

/*
 * Drives the stats workspace. On activation it loads the map definitions once and rebuilds the
 * roster and local Steam id signature. It then saves any personal matches restored from Steam and
 * reads a combined team and personal library snapshot, from which the player trends view is built.
 * Importing a demo parses the file, orients the match to the known players, fills in avatars,
 * merges it with any record of the same game, and saves it with its tick artifact. Refresh syncs
 * the GCPD pages and the personal history, then reports the outcome in StatusMessage. Opening a
 * match looks it up in the last snapshot and builds a detail report with its map's strats and a
 * loaded radar.
 */
using System.ComponentModel;
using System.IO;
using System.Net.Http;
using System.Runtime.CompilerServices;
using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Maps;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Navigation;
using CS2Playbook.App.Services;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Matches.Capture;
using CS2Playbook.Core.Steam;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Features.Stats;

public sealed class StatsViewModel : ObservableObject, IWorkspaceViewModel
{
    private readonly IMatchRepository _matches;
    private readonly IRadarPathfindingService? _pathfinding;
    private readonly VisionConeService? _visionCones;
    private readonly IVisionConeWarmup? _coneWarmup;
    private readonly IMatchReplaySource? _replaySource;
    private readonly ITickArtifactRepository _tickArtifacts;
    private readonly IMapCatalog _maps;
    private readonly IDialogService _dialogs;
    private readonly IDemoParser _parser;
    private readonly IStratRepository _strats;
    private readonly IMapRadarCatalog _radars;
    private readonly MapLayerOptions _layerOptions;
    private readonly ISettingsStore _settings;
    private readonly ITeamRosterProvider _roster;
    private readonly ISteamProfileService _profiles;
    private readonly INavigationService _navigation;
    private readonly ICS2LocatorService? _cs2Locator;
    private readonly CS2Playbook.Infrastructure.Server.PersonalMatchSync? _personalMatches;
    private readonly IMatchRepository? _personalLibrary;
    private readonly IMatchLibrary _library;
    private readonly CS2Playbook.Infrastructure.Import.Gcpd.GcpdSyncService? _gcpd;
    /// <summary>
    /// Last library read. LibraryNotice and OpenDetailAsync read from it, so it stays null until
    /// the first ReloadAsync completes.
    /// </summary>
    private MatchLibrarySnapshot? _snapshot;
    /// <summary>
    /// Set only after a full activation pass succeeds. If that pass throws, it stays false, so the
    /// next activation loads the maps again and shows the loading state again.
    /// </summary>
    private bool _initialized;

    /// The service key of the personal match repository.
    public const string PersonalLibraryKey = "personal";

    /// <summary>
    /// Required services throw ArgumentNullException when null. Optional ones may be null and turn
    /// features off: without personalMatches the refresh command is disabled and the startup sync
    /// is skipped, and without personalLibrary restored matches are oriented but never saved.
    /// </summary>
    public StatsViewModel(
        IMatchRepository matches,
        ITickArtifactRepository tickArtifacts,
        IMapCatalog maps,
        IDialogService dialogs,
        IDemoParser parser,
        IStratRepository strats,
        IMapRadarCatalog radars,
        MapLayerOptions layerOptions,
        ISettingsStore settings,
        ITeamRosterProvider roster,
        ISteamProfileService profiles,
        INavigationService navigation,
        ICS2LocatorService? cs2Locator = null,
        CS2Playbook.Infrastructure.Server.PersonalMatchSync? personalMatches = null,
        [Microsoft.Extensions.DependencyInjection.FromKeyedServices(PersonalLibraryKey)] IMatchRepository? personalLibrary = null,
        IRadarPathfindingService? pathfinding = null,
        VisionConeService? visionCones = null,
        IVisionConeWarmup? coneWarmup = null,
        IMatchReplaySource? replaySource = null,
        IMatchLibrary? library = null,
        CS2Playbook.Infrastructure.Import.Gcpd.GcpdSyncService? gcpd = null)
    {
        _pathfinding = pathfinding;
        _replaySource = replaySource;
        _visionCones = visionCones;
        _coneWarmup = coneWarmup;
        _matches = matches ?? throw new ArgumentNullException(nameof(matches));
        _tickArtifacts = tickArtifacts ?? throw new ArgumentNullException(nameof(tickArtifacts));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        _dialogs = dialogs ?? throw new ArgumentNullException(nameof(dialogs));
        _parser = parser ?? throw new ArgumentNullException(nameof(parser));
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
        _radars = radars ?? throw new ArgumentNullException(nameof(radars));
        _layerOptions = layerOptions ?? throw new ArgumentNullException(nameof(layerOptions));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _roster = roster ?? throw new ArgumentNullException(nameof(roster));
        _profiles = profiles ?? throw new ArgumentNullException(nameof(profiles));
        _navigation = navigation ?? throw new ArgumentNullException(nameof(navigation));
        _cs2Locator = cs2Locator;
        _personalMatches = personalMatches;
        _personalLibrary = personalLibrary;
        _gcpd = gcpd;
        // The library screen reads the team and personal matches through one provider.
        _library = library ?? CS2Playbook.Infrastructure.Server.MatchLibraryProvider.Over(_matches, personalLibrary);

        // Both commands check IsImporting in CanExecute, and its setter raises CanExecuteChanged
        // on them, so neither can start while an import or refresh is running.
        ImportCommand = new SimpleCommand(async _ => await ImportAsync(), _ => !IsImporting);
        RefreshCommand = new SimpleCommand(async _ => await RefreshAsync(), _ => !IsImporting && _personalMatches != null);
        // Any parameter that is not a Guid is ignored.
        OpenDetailCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is Guid matchId) await OpenDetailAsync(matchId);
        });
        // Setting Detail to null disposes the open report through the Detail setter. The library
        // is then read again so the list matches what the repositories now hold.
        CloseDetailCommand = new SimpleCommand(async _ =>
        {
            Detail = null;
            await ReloadAsync();
        });
        OpenProfileSettingsCommand = new SimpleCommand(async _ => await _navigation.NavigateAsync("profile"));
    }

    public System.Windows.Input.ICommand RefreshCommand { get; }

    /// <summary>
    /// False while loading or while a notice is shown, so the empty state never appears together
    /// with the loading indicator or the notice.
    /// </summary>
    public bool HasNoMatches => !IsLoadingLibrary && _loadedMatches.Count == 0 && !HasLibraryNotice;

    /// <summary>
    /// Empty until a snapshot exists, which keeps HasLibraryNotice false before the first load.
    /// </summary>
    public string LibraryNotice => _snapshot is not null ? MatchLibraryNotice.TextFor(_snapshot.Team, false) : string.Empty;

    public bool HasLibraryNotice => LibraryNotice.Length > 0;

    /// <summary>
    /// HasNoMatches depends on this flag, so a change to it also raises HasNoMatches.
    /// </summary>
    public bool IsLoadingLibrary
    {
        get;
        private set
        {
            if (SetProperty(ref field, value))
            {
                OnPropertyChanged(nameof(HasNoMatches));
            }
        }
    }
    public string SubtitleText => string.Format(LocalizationManager.Instance[LocalizationKeys.Stats_Subtitle_Count], _loadedMatches.Count);

    /// <summary>
    /// Shared by import and refresh, which is why its setter re-evaluates both commands.
    /// </summary>
    public bool IsImporting
    {
        get;
        private set
        {
            if (SetProperty(ref field, value))
            {
                (ImportCommand as SimpleCommand)?.RaiseCanExecuteChanged();
                (RefreshCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            }
        }
    }

    public string StatusMessage
    {
        get;
        private set => SetProperty(ref field, value);
    } = string.Empty;

    public System.Windows.Input.ICommand ImportCommand { get; }
    public System.Windows.Input.ICommand OpenProfileSettingsCommand { get; }

    /// <summary>
    /// The previous report is disposed only when the value actually changes; assigning the same
    /// instance again leaves it alive.
    /// </summary>
    public MatchDetailViewModel? Detail
    {
        get;
        private set
        {
            var oldDetail = field;
            if (SetProperty(ref field, value))
            {
                oldDetail?.Dispose();
                OnPropertyChanged(nameof(IsDetailOpen));
            }
        }
    }

    public bool IsDetailOpen => Detail is not null;
    public System.Windows.Input.ICommand OpenDetailCommand { get; }
    public System.Windows.Input.ICommand CloseDetailCommand { get; }

    public PlayerTrendsViewModel? Profile
    {
        get;
        private set => SetProperty(ref field, value);
    }

    /// <summary>
    /// The order of steps matters. Maps come first because the trends view needs them. Identities
    /// are loaded before the reload so the reload knows whether they changed. The personal sync
    /// runs before the reload so restored matches land in the snapshot. Exceptions still propagate
    /// after the finally clears the loading flag.
    /// </summary>
    public async Task ActivateAsync(object? parameter = null)
    {
        IsLoadingLibrary = !_initialized;
        try
        {
            if (!_initialized)
            {
                var maps = await _maps.GetMapsAsync();
                _mapDefinitions = maps;
            }
            var identitiesChanged = await LoadIdentitiesAsync();
            await SyncPersonalMatchesAsync();
            await ReloadAsync(identitiesChanged);
            _initialized = true;
        }
        finally
        {
            IsLoadingLibrary = false;
        }
        // A non-blank string focuses the trends on that Steam id. This rebuilds Profile even
        // though the reload may have just built one.
        var focusSteamId = parameter as string;
        if (focusSteamId is not null && !string.IsNullOrWhiteSpace(focusSteamId))
            OpenTrends(focusSteamId);
        // Guid.Empty is treated as no match to open.
        if (parameter is Guid matchId && matchId != Guid.Empty)
        {
            await OpenDetailAsync(matchId);
        }
    }

    /// <summary>
    /// The trends view receives the current field values and is replaced on each call, not updated.
    /// </summary>
    private void OpenTrends(string? focusSteamId)
    {
        Profile = new PlayerTrendsViewModel(_loadedMatches, _mapDefinitions, _rosterMembers, _localSteamId, focusSteamId);
    }

    // The local Steam id and roster the library was last loaded against; a change rebuilds the trends view.
    private string? _identitySignature;
    private IReadOnlyList<MapDefinition> _mapDefinitions = [];
    private IReadOnlyList<Match> _loadedMatches = [];
    private IReadOnlyList<TeamMember> _rosterMembers = [];
    private string _localSteamId = string.Empty;

    /// <summary>
    /// Network failures while fetching the roster leave it empty instead of failing activation; a
    /// failure loading settings still propagates. For local id A and one member B with nickname n
    /// and kind K, the signature is "A\nB\tn\tK". The first call always reports a change, because
    /// the stored signature starts as null.
    /// </summary>
    private async Task<bool> LoadIdentitiesAsync()
    {
        try
        {
            _rosterMembers = await _roster.GetMembersAsync();
        }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
        {
            _rosterMembers = [];
        }
        var settings = await _settings.LoadAsync();
        _localSteamId = settings.SteamId;
        var signature = string.Join('\n', _rosterMembers
            .Select(member => $"{member.SteamId}\t{member.Nickname}\t{member.Kind}")
            .Prepend(_localSteamId));
        var changed = !string.Equals(signature, _identitySignature, StringComparison.Ordinal);
        _identitySignature = signature;
        return changed;
    }

    /// <summary>
    /// Any exception shows the generic refresh-failed message, and the finally always clears
    /// IsImporting.
    /// </summary>
    private async Task RefreshAsync()
    {
        if (_personalMatches is null) return;
        IsImporting = true;
        StatusMessage = LocalizationManager.Instance[LocalizationKeys.Stats_Status_Refreshing];
        try
        {
            // The matches the Steam GCPD pages list go to the server first, so the history read next holds them.
            if (_gcpd is not null) await _gcpd.SyncAsync();
            // Restored matches are saved before the reload so the refreshed list includes them.
            var (sync, restored) = await _personalMatches.RefreshAsync();
            await SaveRestoredAsync(restored);
            await ReloadAsync();
            StatusMessage = DescribeRefresh(sync, restored.Count);
        }
        catch (Exception)
        {
            StatusMessage = LocalizationManager.Instance[LocalizationKeys.Stats_Status_RefreshFailed];
        }
        finally
        {
            IsImporting = false;
        }
    }

    /// <summary>
    /// The checks run in a fixed order: unreachable, then no credentials, then refused, then
    /// queued, then the restored count. For example, Queued 2 with 5 restored reports the queued
    /// message. Reached with credentials, not refused, Queued 0 and restored 3 reports the restored
    /// message with 3.
    /// </summary>
    private static string DescribeRefresh(CS2Playbook.Infrastructure.Server.HistorySyncReport sync, int restored)
    {
        var text = CS2Playbook.App.Localization.LocalizationManager.Instance;
        if (!sync.Reached) return text[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_RefreshFailed];
        if (!sync.HasCredentials) return text[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_RefreshNeedsCodes];
        if (sync.Refused) return text[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_RefreshRefused];
        if (sync.Queued > 0)
            return string.Format(System.Globalization.CultureInfo.CurrentCulture,
                text[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_RefreshQueued], sync.Queued);
        if (restored <= 0) return text[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_RefreshUpToDate];
        return string.Format(System.Globalization.CultureInfo.CurrentCulture,
            text[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_RefreshRestored], restored);
    }

    /// <summary>
    /// Runs during activation and swallows every exception, so a sync problem never stops the
    /// library from loading.
    /// </summary>
    private async Task SyncPersonalMatchesAsync()
    {
        if (_personalMatches is null) return;
        try
        {
            // When the startup pass has already finished, its result is taken instead of reading the history again.
            var restored = _personalMatches.TakePreloadedResult()
                ?? await _personalMatches.SyncAsync();
            await SaveRestoredAsync(restored);
        }
        catch (Exception)
        {
            // A failed sync leaves the matches already on disk untouched.
        }
    }

    /// Saves matches taken from Steam under their existing ids, so a recorded game is updated in place rather than doubled.
    internal async Task SaveRestoredAsync(IReadOnlyList<Match> restored)
    {
        // An empty list returns before any repository read.
        if (restored.Count == 0) return;
        // Without a personal library, edits are reconciled against nothing and no match is saved.
        var onDisk = _personalLibrary is null ? (IReadOnlyList<Match>)[] : await _personalLibrary.GetAllAsync();
        foreach (var match in restored)
        {
            // A restored copy carries none of the edits the record holds; they are reconciled from the copy on disk.
            Core.Matches.MatchAnnotations.Reconcile(match, onDisk.Where(copy => Core.Matches.MatchIdentity.IsSameGame(copy, match)));
            // Each match reloads settings and collects the known players again.
            await ResolveIdentityAsync(match);
            if (_personalLibrary is not null)
                await _personalLibrary.SaveAsync(match);
        }
        // Called once, after all matches have been saved.
        if (_personalLibrary is not null && _personalMatches is not null)
            await _personalMatches.RememberSavedAsync(restored);
    }

    private async Task<MatchLibrarySnapshot> LoadLibraryAsync() => await _library.ReadAsync();

    // A changed identity or match count rebuilds the trends view, keeping the selected player in focus.
    private async Task ReloadAsync(bool identitiesChanged = false)
    {
        var loaded = await LoadLibraryAsync();
        var matches = loaded.Matches;
        _snapshot = loaded;
        // The trends view is rebuilt on the first load, on an identity change, or when the match
        // count differs. Otherwise the existing view is kept and only the field is updated.
        if (Profile is null || identitiesChanged || matches.Count != _loadedMatches.Count)
        {
            _loadedMatches = matches;
            // The selected player's Steam id carries over into the rebuilt view; it is null when
            // no view exists yet.
            OpenTrends(Profile?.SelectedChip?.SteamId);
        }
        else
        {
            _loadedMatches = matches;
        }
        // These are computed from _snapshot and _loadedMatches, so they must be raised by hand
        // after both change.
        OnPropertyChanged(nameof(LibraryNotice));
        OnPropertyChanged(nameof(HasLibraryNotice));
        OnPropertyChanged(nameof(HasNoMatches));
        OnPropertyChanged(nameof(SubtitleText));
    }

    private async Task OpenDetailAsync(Guid matchId)
    {
        // Only the last snapshot is searched, so a match saved after it is not found until the
        // next reload.
        var match = _snapshot?.Find(matchId)?.Match;
        if (match is null)
        {
            StatusMessage = CS2Playbook.App.Localization.LocalizationManager.Instance[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_MatchNotFound];
            return;
        }

        // Strats are matched to the match's map id ignoring case.
        var strats = (await _strats.GetAllAsync()).Where(strat => string.Equals(strat.MapId, match.MapId, StringComparison.OrdinalIgnoreCase)).ToList();
        var map = FindMap(match.MapId);
        // The radar is resolved before the report is shown, so the report does not open on a blank radar.
        var radar = await LoadRadarAsync(match.MapId);
        // The raw map id is used as the display name when no map definition matches.
        Detail = new MatchDetailViewModel(match, map?.DisplayName ?? match.MapId, map, strats, _matches, radar, _pathfinding, _visionCones, _coneWarmup, _replaySource, localMatches: _personalLibrary);
        // Replay loading starts without being awaited, so the method returns as soon as the report
        // is set.
        Detail.LoadReplayAsync();
    }

    /// <summary>
    /// An unknown map id still loads the radar, but with a null radar path.
    /// </summary>
    private async Task<MapRadarViewModel> LoadRadarAsync(string mapId)
    {
        var radar = new MapRadarViewModel(_layerOptions);
        var definition = _mapDefinitions.FirstOrDefault(map => map.Id == mapId);
        var mapRadar = await _radars.GetRadarAsync(mapId);
        radar.Load(mapRadar, _radars.LayersFolder, definition is null ? null : _maps.ResolveRadarPath(definition));
        return radar;
    }

    /// <summary>
    /// A cancelled dialog returns before IsImporting or the status message is touched. Only the
    /// listed exception types are turned into the import-failed message; any other type is not
    /// caught here.
    /// </summary>
    private async Task ImportAsync()
    {
        var path = _dialogs.AskForFileToOpen(CS2Playbook.App.Localization.LocalizationManager.Instance[CS2Playbook.App.Localization.LocalizationKeys.Stats_ImportFilter]);
        if (string.IsNullOrWhiteSpace(path)) return;

        IsImporting = true;
        StatusMessage = CS2Playbook.App.Localization.LocalizationManager.Instance[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_ImportingProgress];
        try
        {
            var parsed = await _parser.ParseAsync(path);
            var match = parsed.Match;
            // Identity is resolved before matching against stored records, so the stored copy and
            // the new copy are compared in the same orientation.
            await ResolveIdentityAsync(match);
            await SaveOrOverwriteMatchAsync(match, parsed.TickArtifact);
            await ReloadAsync();
            StatusMessage = CS2Playbook.App.Localization.LocalizationManager.Instance[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_Imported];
        }
        catch (Exception ex) when (ex is NotSupportedException or IOException or UnauthorizedAccessException or HttpRequestException or TaskCanceledException)
        {
            StatusMessage = CS2Playbook.App.Localization.LocalizationManager.Instance[CS2Playbook.App.Localization.LocalizationKeys.Stats_Status_ImportFailed];
        }
        finally
        {
            IsImporting = false;
        }
    }
    /// <summary>
    /// A read failure of the three listed types falls back to an empty list, so the import is saved
    /// as a new match.
    /// </summary>
    private async Task SaveOrOverwriteMatchAsync(Match match, TickArtifact artifact)
    {
        IReadOnlyList<Match> existingMatches = Array.Empty<Match>();
        try { existingMatches = await _matches.GetAllAsync(); }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException or System.Text.Json.JsonException)
        {
            // Without the existing matches the import is saved as a new match.
        }
        var existingMatch = FindExistingMatch(match, existingMatches);
        // Taking the existing id makes the save overwrite that record and keys the tick artifact
        // to the same id.
        if (existingMatch != null) match.Id = existingMatch.Id;
        // A re-import carries only what the file holds: the record on disk contributes its edits before saving.
        Core.Matches.MatchAnnotations.Reconcile(
            match,
            (existingMatch is not null ? [existingMatch] : Enumerable.Empty<Match>())
                .Concat(_loadedMatches.Where(copy => Core.Matches.MatchIdentity.IsSameGame(copy, match))));
        // A failed save escapes to ImportAsync, which reports the import as failed.
        await _matches.SaveAsync(match);
        // The artifact is saved after the match and under its final id.
        await _tickArtifacts.SaveAsync(match.Id, artifact);
    }

    /// <summary>
    /// Returns the first stored match that passes either test. The first test is an equal identity
    /// key. The fallback test needs the same map ignoring case, the same PlayedAt, both scores and
    /// the same round count. For example, the same map, the same start time, 13–11 and 24 rounds
    /// counts as a match even when the keys differ.
    /// </summary>
    private static Match? FindExistingMatch(Match newMatch, IEnumerable<Match> existingMatches)
    {
        foreach (var existing in existingMatches)
        {
            if (MatchIdentity.Comparer.Equals(MatchIdentity.KeyOf(newMatch), MatchIdentity.KeyOf(existing))) return existing;
            if (string.Equals(newMatch.MapId, existing.MapId, StringComparison.OrdinalIgnoreCase) &&
                newMatch.PlayedAt == existing.PlayedAt &&
                newMatch.ScoreTeam == existing.ScoreTeam &&
                newMatch.ScoreOpponent == existing.ScoreOpponent &&
                newMatch.Rounds.Count == existing.Rounds.Count) return existing;
        }
        return null;
    }

    /// <summary>
    /// The match is oriented to the known Steam ids before avatars are filled in.
    /// </summary>
    internal async Task ResolveIdentityAsync(Match match)
    {
        var settings = await _settings.LoadAsync();
        var known = await KnownPlayers.CollectAsync(_roster, settings.SteamId);
        MatchPerspective.Orient(match, known.SteamIds);
        await FillAvatarsAsync(match, known.Members);
    }

    /// <summary>
    /// Players with a blank Steam id are skipped. DistinctBy keeps the first member for each id, so
    /// ToDictionary never throws on duplicate roster entries.
    /// </summary>
    private async Task FillAvatarsAsync(Match match, IReadOnlyList<TeamMember> members)
    {
        var fromRoster = members
            .Where(member => !string.IsNullOrWhiteSpace(member.SteamId))
            .DistinctBy(member => member.SteamId, StringComparer.Ordinal)
            .ToDictionary(member => member.SteamId, member => member.AvatarUrl, StringComparer.Ordinal);
        var isNetworkUnavailable = false;
        foreach (var player in match.PlayerStats)
        {
            if (string.IsNullOrWhiteSpace(player.SteamId)) continue;
            // A roster avatar is used whenever it is non-blank, even after the network has failed.
            if (fromRoster.TryGetValue(player.SteamId, out var rosterAvatar) && !string.IsNullOrWhiteSpace(rosterAvatar))
            {
                player.AvatarUrl = rosterAvatar;
            }
            else if (isNetworkUnavailable)
            {
                player.AvatarUrl = string.Empty;
            }
            else
            {
                try
                {
                    var profile = await _profiles.GetProfileAsync(player.SteamId);
                    // A null profile also leaves the avatar empty.
                    player.AvatarUrl = profile?.AvatarUrl ?? string.Empty;
                }
                catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
                {
                    isNetworkUnavailable = true;
                    player.AvatarUrl = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// Map ids are compared exactly, case included.
    /// </summary>
    private MapDefinition? FindMap(string mapId) => _mapDefinitions.FirstOrDefault(map => map.Id == mapId);
}

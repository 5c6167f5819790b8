using System.Collections.ObjectModel;
using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Features.Stats;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Navigation;
using CS2Playbook.App.Shell.Context;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// The team workspace: the active team's list (its overview, each member, its settings) and the
/// page of the line chosen in it. Without an active team it offers the rail's create-or-join form.
/// </summary>
/// <remarks>
/// Every activation reads the team afresh, so a team switch, a departure or an edit made elsewhere
/// shows on the next visit. Navigating here with <see cref="TeamEntryKind.Settings"/> opens the
/// settings page.
/// </remarks>
public sealed class TeamViewModel : ObservableObject, IWorkspaceViewModel
{
    private readonly ISettingsStore _settings;
    private readonly ITeamService _teams;
    private readonly ContextStripViewModel _contexts;
    private readonly IStratRepository _strats;
    private readonly ILineupRepository _lineups;
    private readonly IMatchLibrary _library;
    private readonly IMapCatalog _maps;
    private readonly INavigationService _navigation;
    private readonly IDialogService _dialogs;
    private TeamOverviewData _data = TeamOverviewData.Empty;
    private TeamOverviewViewModel? _overview;
    private TeamSettingsViewModel? _teamSettings;
    private TeamEntryViewModel? _selectedEntry;
    private object? _page;
    private bool _hasTeam;
    private bool _isLoading;
    private string _teamName = string.Empty;
    private string _statusMessage = string.Empty;
    private int _activation;

    public TeamViewModel(
        ISettingsStore settings,
        ITeamService teams,
        ContextStripViewModel contexts,
        IStratRepository strats,
        ILineupRepository lineups,
        IMatchLibrary library,
        IMapCatalog maps,
        INavigationService navigation,
        IDialogService dialogs)
    {
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _teams = teams ?? throw new ArgumentNullException(nameof(teams));
        _contexts = contexts ?? throw new ArgumentNullException(nameof(contexts));
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
        _lineups = lineups ?? throw new ArgumentNullException(nameof(lineups));
        _library = library ?? throw new ArgumentNullException(nameof(library));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        _navigation = navigation ?? throw new ArgumentNullException(nameof(navigation));
        _dialogs = dialogs ?? throw new ArgumentNullException(nameof(dialogs));
        // The match button of a member's profile opens that match's report in Stats.
        OpenDetailCommand = new SimpleCommand(async parameter => await _navigation.NavigateAsync("stats", parameter));
    }

    /// <summary>The overview first, then the members, players before staff, then the settings.</summary>
    public ObservableCollection<TeamEntryViewModel> Entries { get; } = [];

    /// <summary>The line whose page is shown; choosing one builds its page.</summary>
    public TeamEntryViewModel? SelectedEntry
    {
        get => _selectedEntry;
        set
        {
            if (SetProperty(ref _selectedEntry, value))
            {
                Page = PageFor(value);
            }
        }
    }

    /// <summary>
    /// The page of the chosen line: a <see cref="TeamOverviewViewModel"/>, a
    /// <see cref="TeamSettingsViewModel"/> or a <see cref="TeamMemberDetailViewModel"/>.
    /// </summary>
    public object? Page
    {
        get => _page;
        private set => SetProperty(ref _page, value);
    }

    public bool HasTeam
    {
        get => _hasTeam;
        private set
        {
            if (SetProperty(ref _hasTeam, value))
            {
                OnPropertyChanged(nameof(HasNoTeam));
            }
        }
    }

    public bool HasNoTeam => !HasTeam;

    public string TeamName
    {
        get => _teamName;
        private set => SetProperty(ref _teamName, value);
    }

    public bool IsLoading
    {
        get => _isLoading;
        private set => SetProperty(ref _isLoading, value);
    }

    /// <summary>Why the member list is missing; empty when it was read.</summary>
    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    /// <summary>The create-or-join form, the same one the rail shows.</summary>
    public TeamJoinViewModel Join => _contexts.Join;

    /// <summary>Opens the match whose id is the parameter in the Stats report, from a member's profile.</summary>
    public SimpleCommand OpenDetailCommand { get; }

    public async Task ActivateAsync(object? parameter = null)
    {
        // A newer activation that started during the reads wins; this one then leaves the page as it is.
        var activation = ++_activation;
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        if (activation != _activation)
        {
            return;
        }

        HasTeam = !string.IsNullOrWhiteSpace(settings.TeamId);
        TeamName = settings.TeamName;
        if (!HasTeam)
        {
            Entries.Clear();
            _overview = null;
            _teamSettings = null;
            SelectedEntry = null;
            StatusMessage = string.Empty;
            return;
        }

        IsLoading = true;
        try
        {
            var membersTask = _teams.GetMembersAsync(settings.TeamId);
            var activityTask = _teams.GetActivityAsync(settings.TeamId);
            var stratsTask = _strats.GetAllAsync();
            var lineupsTask = _lineups.GetAllAsync();
            var libraryTask = _library.ReadAsync();
            var mapsTask = _maps.GetMapsAsync();
            await Task.WhenAll(membersTask, activityTask, stratsTask, lineupsTask, libraryTask, mapsTask).ConfigureAwait(true);
            if (activation != _activation)
            {
                return;
            }

            var members = membersTask.Result;
            var strats = stratsTask.Result;
            var library = libraryTask.Result;
            var maps = mapsTask.Result;

            // Null members means no server or no session: the overview and settings still open.
            StatusMessage = members is null ? LocalizationManager.Instance["Team_Members_Unavailable"] : string.Empty;
            var roster = (members ?? [])
                .Select(member => TeamEntryViewModel.For(member, settings.SteamId))
                .OrderBy(entry => entry.IsStaff)
                .ToList();

            var snapshot = new TeamSnapshot(
                settings.TeamId,
                settings.TeamName,
                settings.TeamInviteCode,
                settings.TeamCrestColourIndex,
                settings.TeamCrestUrl,
                settings.TeamRoleNames is null ? null : TeamRoleNames.FromWire(settings.TeamRoleNames));

            _data = new TeamOverviewData(
                activityTask.Result,
                [.. strats.Select(strat => new StratRevision(strat.Id, strat.Name, strat.MapId, strat.UpdatedUtc))],
                id => settings.StratBookmarks.FirstOrDefault(bookmark => bookmark.StratId == id)?.LastOpenedUtc,
                DateTimeOffset.UtcNow,
                MapLookup: id => maps.FirstOrDefault(map => string.Equals(map.Id, id, StringComparison.Ordinal)),
                LineupCount: lineupsTask.Result.Count,
                MatchCount: library.Matches.Count,
                Appearances: LineupAppearances.Count(strats),
                Matches: library.Matches,
                Maps: maps,
                NewestStratOn: mapId => Task.FromResult(strats
                    .Where(strat => string.Equals(strat.MapId, mapId, StringComparison.Ordinal))
                    .OrderByDescending(strat => strat.UpdatedUtc)
                    .FirstOrDefault()),
                LibraryNotice: MatchLibraryNotice.TextFor(library.Team, teamScreen: true));

            var me = roster.FirstOrDefault(entry => entry.IsMe);
            _overview = new TeamOverviewViewModel(roster, snapshot, _data, _navigation);
            _teamSettings = new TeamSettingsViewModel(
                _settings, _teams, _contexts, snapshot, me?.Member?.IsOwner == true, me, roster, _dialogs);

            Entries.Clear();
            Entries.Add(TeamEntryViewModel.Overview());
            foreach (var entry in roster)
            {
                Entries.Add(entry);
            }

            Entries.Add(TeamEntryViewModel.Settings());

            // The selection is set anew, so its page is rebuilt from this activation's data.
            _selectedEntry = null;
            SelectedEntry = parameter is TeamEntryKind.Settings ? Entries[^1] : Entries[0];
        }
        finally
        {
            IsLoading = false;
        }
    }

    private object? PageFor(TeamEntryViewModel? entry)
    {
        if (entry is null)
        {
            return null;
        }

        if (entry.IsOverview)
        {
            return _overview;
        }

        if (entry.IsSettings)
        {
            return _teamSettings;
        }

        var member = entry.Member!;
        // The member's own lines of the team's activity, in the order the server gave them.
        var activity = (_data.Activity ?? [])
            .Where(line => string.Equals(line.AuthorSteamId, member.SteamId, StringComparison.Ordinal))
            .Select(line => new TeamActivityLineViewModel(line, entry.DisplayName, _data.DisplayNameOf(line.MapId ?? string.Empty)))
            .ToList();
        // The member's profile as the Stats screen builds it, over the team's matches; none without a match.
        var profile = PlayerProfile.Build(_data.Matches ?? [], member.SteamId);
        return new TeamMemberDetailViewModel(
            member,
            _data.AppearancesOf(member.SteamId),
            activity,
            TeamMemberPerformance.Of(_data.Matches ?? [], member.SteamId),
            profile.MatchesPlayed > 0 ? new PlayerProfileViewModel(profile, _data.Maps ?? []) : null);
    }
}

using System.Collections.ObjectModel;
using System.Net.Http;
using System.Windows;
using System.Windows.Input;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Teams;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Shell.Context;

/// <summary>
/// The rail's team column: every team the account holds, with the personal tile first. It owns which
/// entry is active; the shell reads that back as <see cref="ActiveTeamTile"/>.
/// </summary>
/// <remarks>
/// Switching writes the download-side settings and drops the team-scoped caches, so the screens that
/// follow read the new team's data.
/// </remarks>
public sealed class ContextStripViewModel : ObservableObject, IStartupWarmable
{
    private readonly ISettingsStore _settings;
    private readonly IReadOnlyList<ITeamScopedCache> _caches;
    private readonly PlaybookApiClient? _api;
    private bool _canUseTeams;
    private bool _isInviteCodeOpen;
    private bool _isJoinOpen;

    /// <summary>The personal tile first, then one per team. Drives the rail.</summary>
    public ObservableCollection<ContextTileViewModel> Tiles { get; } = [];

    public ContextStripViewModel(
        ISettingsStore settings,
        IEnumerable<ITeamScopedCache> caches,
        PlaybookApiClient? api = null)
    {
        ArgumentNullException.ThrowIfNull(caches);

        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        // The caches are copied into a list once here, so every switch drops the same set of
        // caches even when the caller's enumerable is lazy or changes later.
        _caches = [.. caches];
        _api = api;
        // A parameter that is not a tile is ignored rather than thrown on, so a stray binding does
        // nothing.
        ActivateCommand = new SimpleCommand(async p => { if (p is ContextTileViewModel tile) await ActivateAsync(tile).ConfigureAwait(true); });
        // The join form reports success through AdoptAsync, so a created or joined team is saved
        // and made active by this strip, not by the form.
        Join = new TeamJoinViewModel(_settings, _api, AdoptAsync);
        ToggleInviteCodeCommand = new SimpleCommand(_ => IsInviteCodeOpen = !IsInviteCodeOpen, _ => HasActiveTeam);
        CopyInviteCodeCommand = new SimpleCommand(_ => CopyInviteCode(), _ => HasActiveTeam);
        ToggleJoinCommand = new SimpleCommand(_ => IsJoinOpen = !IsJoinOpen);
    }

    /// <summary>False while there is nothing here without a signed-in account.</summary>
    public bool IsVisible => CanUseTeams || Tiles.Count >= 2;

    /// <summary>
    /// Whether the signed-in account may create or join a team, refreshed by <see cref="ReloadAsync"/>.
    /// </summary>
    public bool CanUseTeams
    {
        get => _canUseTeams;
        private set
        {
            if (SetProperty(ref _canUseTeams, value))
            {
                Join.CanUseTeams = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }
    }

    /// <summary>The inline form behind the rail's "+" button: create a team, or join one by code.</summary>
    public TeamJoinViewModel Join { get; }

    /// <summary>The active team's tile; null while on the personal context.</summary>
    public ContextTileViewModel? ActiveTeamTile => Tiles.FirstOrDefault(t => t.IsActive && !t.IsPersonal);

    /// <summary>True while a team — not the personal context — is active. Gates the invite-code display.</summary>
    public bool HasActiveTeam => ActiveTeamTile is not null;

    /// <summary>The active team's invite code, or empty while on the personal context.</summary>
    public string ActiveInviteCode => ActiveTeamTile?.Context.Team?.InviteCode ?? string.Empty;

    /// <summary>Whether the invite-code mini-island is showing.</summary>
    public bool IsInviteCodeOpen
    {
        get => _isInviteCodeOpen;
        set => SetProperty(ref _isInviteCodeOpen, value);
    }

    /// <summary>
    /// Whether the join mini-island is showing. Closing it clears the typed name, code and status.
    /// </summary>
    public bool IsJoinOpen
    {
        get => _isJoinOpen;
        set
        {
            if (SetProperty(ref _isJoinOpen, value) && !value)
            {
                Join.Reset();
            }
        }
    }

    public ICommand ActivateCommand { get; }
    public ICommand ToggleInviteCodeCommand { get; }
    public ICommand CopyInviteCodeCommand { get; }
    public ICommand ToggleJoinCommand { get; }

    /// <summary>Raised after the context actually changes, once the caches have been dropped.</summary>
    public event EventHandler? ContextChanged;

    /// <summary>
    /// The startup-warm form of <see cref="ReloadAsync"/>.
    /// </summary>
    public Task PreloadAsync(CancellationToken cancellationToken = default) => ReloadAsync();

    /// <summary>
    /// Rebuilds the tiles from the server, keeping the remembered context when that team is still held.
    ///
    /// Falls back to the personal tile alone when no account is signed in. Whenever the remembered team
    /// is no longer held, or its details changed, the settings are rewritten and saved.
    /// </summary>
    public async Task ReloadAsync()
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);

        if (_api is null || !settings.HasServer || !settings.HasAccessToken || !settings.HasSteamAccount)
        {
            Load([], settings.TeamId, settings.AvatarUrl, settings.PersonaName);
            return;
        }

        var teams = await _api.GetMyTeamsAsync(settings.ServerUrl, settings.AccessToken).ConfigureAwait(true);

        // A null answer means the teams could not be read. The current tiles and the remembered
        // team are left as they are, and the form stays usable. CanUseTeams is set directly
        // because Load does not run here.
        if (teams is null)
        {
            CanUseTeams = true;
            return;
        }

        // An ordinal match on the remembered id. An id the server no longer lists gives null, so
        // the tiles fall back to the personal tile being active.
        var remembered = teams.FirstOrDefault(team => string.Equals(team.Id, settings.TeamId, StringComparison.Ordinal));
        Load(teams, remembered?.Id ?? string.Empty, settings.AvatarUrl, settings.PersonaName, true);

        // Rewriting the settings is skipped only when every remembered field still matches the
        // server. A renamed team, a new invite code, a new crest or new role names all fall
        // through and are saved.
        if (remembered is not null
            && string.Equals(remembered.Id, settings.TeamId, StringComparison.Ordinal)
            && string.Equals(remembered.Name, settings.TeamName, StringComparison.Ordinal)
            && string.Equals(remembered.InviteCode, settings.TeamInviteCode, StringComparison.Ordinal)
            && remembered.CrestColourIndex == settings.TeamCrestColourIndex
            && string.Equals(remembered.CrestUrl, settings.TeamCrestUrl, StringComparison.Ordinal)
            && TeamRoleNames.FromWire(remembered.RoleNames).Equals(TeamRoleNames.FromWire(settings.TeamRoleNames)))
        {
            // Nothing changed; only the role labels are applied again.
            RoleNameManager.Instance.Apply(TeamRoleNames.FromWire(settings.TeamRoleNames));
            return;
        }

        // A null remembered team clears every team field, so a team the account left becomes the
        // personal context.
        Remember(settings, remembered);
        await _settings.SaveAsync(settings).ConfigureAwait(true);
    }

    /// <summary>Replaces the team tiles. <see cref="Tiles"/> always ends up personal plus one per team.</summary>
    public void Load(IEnumerable<TeamInfo> teams, string? activeTeamId, string avatarUrl = "", string personaName = "", bool canUseTeams = false)
    {
        ArgumentNullException.ThrowIfNull(teams);

        // The tiles are rebuilt from scratch, so any IsActive state set earlier by ActivateAsync
        // is replaced by the activeTeamId passed in.
        Tiles.Clear();
        // An empty or null active id makes the personal tile the active one. With a valid id only
        // one team tile can match, so at most one tile is active.
        Tiles.Add(new ContextTileViewModel(WorkspaceContext.Personal, string.IsNullOrEmpty(activeTeamId), avatarUrl, personaName));

        foreach (var team in teams)
        {
            // Personal shows the player's own Steam avatar; a team's rail button has no avatar of its own.
            var tile = new ContextTileViewModel(WorkspaceContext.ForTeam(team), string.Equals(team.Id, activeTeamId, StringComparison.Ordinal), "", "");
            Tiles.Add(tile);
        }

        // Calls that leave canUseTeams at its default, such as the signed-out path, turn team
        // creation off.
        CanUseTeams = canUseTeams;
        // This is raised even when CanUseTeams did not change, because IsVisible also depends on
        // the tile count.
        OnPropertyChanged(nameof(IsVisible));
        NotifyActiveTeam();
    }

    /// <summary>Makes the tile's context active, saves the choice, and invalidates the caches when it changed.</summary>
    public async Task ActivateAsync(ContextTileViewModel tile)
    {
        ArgumentNullException.ThrowIfNull(tile);

        var settings = await _settings.LoadAsync().ConfigureAwait(true);

        // Choosing the context that is already active returns before saving, so the caches are not
        // dropped and no ContextChanged is raised. Personal against personal compares empty with
        // empty.
        if (string.Equals(settings.TeamId, tile.Context.TeamId, StringComparison.Ordinal))
        {
            return;
        }

        // The settings are saved before the caches are dropped, so anything that reloads on
        // invalidation already reads the new team id.
        Remember(settings, tile.Context.Team);
        await _settings.SaveAsync(settings).ConfigureAwait(true);

        InvalidateTeamCaches();

        foreach (var each in Tiles)
        {
            each.IsActive = ReferenceEquals(each, tile);
        }

        NotifyActiveTeam();
        // This is raised last, after the settings, the caches and the tile states all agree on the
        // new context.
        ContextChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Saves a team the player has just created or joined and switches to it, publishing the player's
    /// chosen roles to that team when a server is configured.
    /// </summary>
    /// <remarks>
    /// The roles chosen on this machine are reported on every adoption. A refused publish leaves the
    /// choice unrecorded on the server.
    /// </remarks>
    public async Task AdoptAsync(TeamInfo team)
    {
        ArgumentNullException.ThrowIfNull(team);

        var settings = await _settings.LoadAsync().ConfigureAwait(true);

        // Unlike ActivateAsync, this saves and invalidates even when the team is already the
        // remembered one.
        Remember(settings, team);
        await _settings.SaveAsync(settings).ConfigureAwait(true);

        InvalidateTeamCaches();

        if (_api is not null && settings.HasServer && settings.HasAccessToken)
        {
            // The roles are published before the reload, so the roster the reload and its
            // listeners see can already hold this player's place.
            await PublishChosenPlaceAsync(_api, settings, team).ConfigureAwait(true);
        }

        // The reload rebuilds the tiles so the new team appears and is active. A failed team fetch
        // leaves the old tiles in place.
        await ReloadAsync().ConfigureAwait(true);

        ContextChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Clears the remembered team without the user picking one — for when the server answers that the
    /// remembered team is no longer held.
    /// </summary>
    public async Task ForgetActiveTeamAsync()
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);

        Remember(settings, null);
        await _settings.SaveAsync(settings).ConfigureAwait(true);

        InvalidateTeamCaches();
        // ReloadAsync reads the now-empty team id, so the personal tile comes back active.
        await ReloadAsync().ConfigureAwait(true);

        ContextChanged?.Invoke(this, EventArgs.Empty);
    }

    public void InvalidateTeamCaches()
    {
        foreach (var cache in _caches)
        {
            cache.InvalidateTeamCache();
        }
    }

    /// <summary>
    /// Every team field is written together, and null clears them all. The role names are copied
    /// into a new array, and the role labels are applied at once for the new context.
    /// </summary>
    private static void Remember(PlaybookSettings settings, TeamInfo? team)
    {
        settings.TeamId = team?.Id ?? string.Empty;
        settings.TeamName = team?.Name ?? string.Empty;
        settings.TeamInviteCode = team?.InviteCode ?? string.Empty;
        settings.TeamCrestColourIndex = team?.CrestColourIndex;
        settings.TeamCrestUrl = team?.CrestUrl ?? string.Empty;
        settings.TeamRoleNames = team?.RoleNames is null ? null : [.. team.RoleNames];
        RoleNameManager.Instance.Apply(TeamRoleNames.FromWire(settings.TeamRoleNames));
    }

    /// <summary>
    /// Publishes whichever roles the player has chosen for this team, if the server does not hold a place
    /// for him yet. After a successful publish, the chosen sides are marked as confirmed locally.
    /// </summary>
    private async Task PublishChosenPlaceAsync(PlaybookApiClient api, PlaybookSettings settings, TeamInfo team)
    {
        PlayerRole? terrorist = settings.RoleFor(Side.Terrorist);
        PlayerRole? counterTerrorist = settings.RoleFor(Side.CounterTerrorist);

        // A plain member with neither side chosen has nothing to report. Any other member kind
        // publishes even with both sides empty, so its kind reaches the server.
        if (settings.MemberKind == TeamMemberKind.Member && terrorist is null && counterTerrorist is null)
        {
            return;   // a plain joiner with nothing chosen on this machine has nothing to report
        }

        var members = await api.GetTeamMembersAsync(settings.ServerUrl, settings.AccessToken, team.Id).ConfigureAwait(true);

        if (members is null)
        {
            return;   // the roster could not be read
        }

        var own = members.FirstOrDefault(member =>
            string.Equals(member.SteamId, settings.SteamId, StringComparison.Ordinal));

        // An existing server place is never overwritten by the roles chosen on this machine.
        if (own is not null && HoldsAPlace(own))
        {
            return;   // the server already holds a place for this player
        }

        // An unchosen side goes out as empty.
        bool published = await api.PublishMyRolesAsync(
            settings.ServerUrl,
            settings.AccessToken,
            team.Id,
            terrorist?.ToString() ?? string.Empty,
            counterTerrorist?.ToString() ?? string.Empty,
            settings.MemberKind.ToString()).ConfigureAwait(true);

        if (!published)
        {
            return;
        }

        // The settings are loaded again rather than reusing the caller's copy, so a save made
        // during the awaits is not overwritten. Only the sides that were actually published are
        // confirmed.
        PlaybookSettings fresh = await _settings.LoadAsync().ConfigureAwait(true);

        if (terrorist is not null)
        {
            fresh.ConfirmTeamPlace(team.Id, Side.Terrorist);
        }

        if (counterTerrorist is not null)
        {
            fresh.ConfirmTeamPlace(team.Id, Side.CounterTerrorist);
        }

        await _settings.SaveAsync(fresh).ConfigureAwait(true);
    }

    /// <summary>True once the server already holds a side or the staff flag for this member.</summary>
    private static bool HoldsAPlace(TeamMemberInfo member) =>
        !string.IsNullOrWhiteSpace(member.RoleTerrorist)
        || !string.IsNullOrWhiteSpace(member.RoleCounterTerrorist)
        || string.Equals(member.Kind, "Staff", StringComparison.OrdinalIgnoreCase);

    private void NotifyActiveTeam()
    {
        OnPropertyChanged(nameof(ActiveTeamTile));
        OnPropertyChanged(nameof(HasActiveTeam));
        OnPropertyChanged(nameof(ActiveInviteCode));
        (ToggleInviteCodeCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (CopyInviteCodeCommand as SimpleCommand)?.RaiseCanExecuteChanged();

        if (!HasActiveTeam)
        {
            // Leaving team context closes the invite-code island, because it has no code to show.
            IsInviteCodeOpen = false;
        }
    }

    private void CopyInviteCode()
    {
        try
        {
            // Only the clipboard's COM failure is caught; any other exception still propagates.
            Clipboard.SetText(ActiveInviteCode);
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
            // The clipboard is transiently unavailable (another app holds it); nothing to surface here.
        }
    }

}

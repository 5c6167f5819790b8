/*
 * Creates a team or joins one by invite code through the server API, then passes the team the
 * server returns to an adopt callback supplied by the owner. The typed name and code, the busy
 * flag and the team permission feed each command's can-execute test, and every change to them
 * re-raises both commands' states. Each attempt loads settings for the server URL and token, sets
 * busy, calls the API, shows a failure message on a null answer, and on success awaits the
 * callback before clearing the input and showing a success message.
 */
using System.Net.Http;
using System.Windows;
using System.Windows.Input;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Settings;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Shell.Context;

/// <summary>
/// The inline form behind the rail's "+" button: create a team, or join one by its invite code.
///
/// Either route hands the server's answer to the adopt callback, which saves the team and switches
/// to it at once.
/// </summary>
public sealed class TeamJoinViewModel : ObservableObject
{
    private readonly ISettingsStore _settings;
    private readonly PlaybookApiClient? _api;
    /// <summary>
    /// Awaited before the typed text is cleared, so the field keeps its text while the save and
    /// switch run.
    /// </summary>
    private readonly Func<TeamInfo, Task> _adopt;
    private bool _isBusy;
    private bool _canUseTeams;
    private string _newTeamName = string.Empty;
    private string _inviteCode = string.Empty;
    private string _statusMessage = string.Empty;

    public TeamJoinViewModel(ISettingsStore settings, PlaybookApiClient? api, Func<TeamInfo, Task> adopt)
    {
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _api = api;
        _adopt = adopt ?? throw new ArgumentNullException(nameof(adopt));
        // Both tests read the properties only when asked, so they go stale unless
        // RaiseCanExecuteChanged is called. A name of only spaces keeps Create disabled, and Join
        // is disabled the same way until a non-blank code is typed.
        CreateCommand = new SimpleCommand(async _ => await CreateAsync().ConfigureAwait(true), _ => !IsBusy && CanUseTeams && !string.IsNullOrWhiteSpace(NewTeamName));
        JoinCommand = new SimpleCommand(async _ => await JoinAsync().ConfigureAwait(true), _ => !IsBusy && CanUseTeams && !string.IsNullOrWhiteSpace(InviteCode));
    }

    public string NewTeamName
    {
        get => _newTeamName;
        // Re-raising on each edit is what lets the button enable once the first non-space
        // character is typed.
        set { if (SetProperty(ref _newTeamName, value)) { RefreshCommandStates(); } }
    }

    public string InviteCode
    {
        get => _inviteCode;
        set { if (SetProperty(ref _inviteCode, value)) { RefreshCommandStates(); } }
    }

    /// <summary>The server's answer after a join or create attempt; empty before any.</summary>
    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    public bool IsBusy
    {
        get => _isBusy;
        // While a request is in flight both commands are disabled, so a second click cannot send a
        // duplicate create or join.
        private set { if (SetProperty(ref _isBusy, value)) { RefreshCommandStates(); } }
    }

    /// <summary>Whether the signed-in account may create or join teams.</summary>
    public bool CanUseTeams
    {
        get => _canUseTeams;
        set
        {
            if (SetProperty(ref _canUseTeams, value))
            {
                // CannotUseTeams has no backing field of its own, so it must be announced here for
                // bindings to see it flip.
                OnPropertyChanged(nameof(CannotUseTeams));
                RefreshCommandStates();
            }
        }
    }

    /// <summary>The inverse of <see cref="CanUseTeams"/>, as the cap notice's trigger reads it.</summary>
    public bool CannotUseTeams => !CanUseTeams;

    public ICommand CreateCommand { get; }
    public ICommand JoinCommand { get; }

    /// <summary>Clears the typed name, code, and status — called when the island closes.</summary>
    public void Reset()
    {
        NewTeamName = string.Empty;
        InviteCode = string.Empty;
        StatusMessage = string.Empty;
    }

    private async Task CreateAsync()
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);

        // With no API client the attempt ends silently: the status is left unchanged and busy is
        // never set.
        if (_api is null)
        {
            return;
        }

        IsBusy = true;
        try
        {
            // The name is trimmed before sending, so "  Alpha " goes out as "Alpha".
            var team = await _api.CreateTeamAsync(settings.ServerUrl, settings.AccessToken, NewTeamName.Trim()).ConfigureAwait(true);

            if (team is null)
            {
                StatusMessage = LocalizationManager.Instance["Profile_Status_CreateTeamFailed"];
                return;
            }

            // If the callback throws, the finally below still clears busy, but the typed name and
            // the old status are left as they were.
            await _adopt(team).ConfigureAwait(true);
            NewTeamName = string.Empty;
            // The format string receives the team's name first and its invite code second.
            StatusMessage = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                LocalizationManager.Instance["Profile_Status_TeamCreated"], team.Name, team.InviteCode);
        }
        finally
        {
            // Clearing busy here also re-raises both commands' states through the IsBusy setter.
            IsBusy = false;
        }
    }

    private async Task JoinAsync()
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);

        if (_api is null)
        {
            return;
        }

        IsBusy = true;
        try
        {
            // The code is trimmed too, so leading or trailing spaces pasted with it are not sent.
            var team = await _api.JoinTeamAsync(settings.ServerUrl, settings.AccessToken, InviteCode.Trim()).ConfigureAwait(true);

            if (team is null)
            {
                StatusMessage = LocalizationManager.Instance["Profile_Status_JoinTeamFailed"];
                return;
            }

            await _adopt(team).ConfigureAwait(true);
            InviteCode = string.Empty;
            StatusMessage = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                LocalizationManager.Instance["Profile_Status_TeamJoined"], team.Name);
        }
        finally
        {
            IsBusy = false;
        }
    }

    private void RefreshCommandStates()
    {
        (CreateCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (JoinCommand as SimpleCommand)?.RaiseCanExecuteChanged();
    }
}

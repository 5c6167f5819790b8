using System.Windows.Input;
using CS2Playbook.App.Features.Stats;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Shell.Context;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Steam;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.App.Features.Profile;

/// <summary>
/// The player's own page: the Steam account this device is signed in with, the team (or the form
/// to create or join one), and the player's profile over the matches in the library, told through
/// the Stats module's map cards and match lines.
/// </summary>
public sealed class ProfileViewModel : ObservableObject, IWorkspaceViewModel
{
    private readonly ISettingsStore _settings;
    private readonly ISteamAuthenticator _steam;
    private readonly ISteamProfileService _profiles;
    private readonly IMatchLibrary _library;
    private readonly IMapCatalog _maps;
    private readonly ContextStripViewModel _contexts;
    private string _steamId = string.Empty;
    private string _personaName = string.Empty;
    private string _avatarUrl = string.Empty;
    private string _teamName = string.Empty;
    private string _statusMessage = string.Empty;
    private PlayerProfileViewModel? _profile;

    public ProfileViewModel(
        ISettingsStore settings,
        ISteamAuthenticator steam,
        ISteamProfileService profiles,
        IMatchLibrary library,
        IMapCatalog maps,
        ContextStripViewModel contexts)
    {
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _steam = steam ?? throw new ArgumentNullException(nameof(steam));
        _profiles = profiles ?? throw new ArgumentNullException(nameof(profiles));
        _library = library ?? throw new ArgumentNullException(nameof(library));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        _contexts = contexts ?? throw new ArgumentNullException(nameof(contexts));
        SignInCommand = new SimpleCommand(async _ => await SignInAsync().ConfigureAwait(true));
    }

    public string SteamId
    {
        get => _steamId;
        private set
        {
            if (SetProperty(ref _steamId, value))
            {
                OnPropertyChanged(nameof(HasSteamAccount));
                OnPropertyChanged(nameof(HasNoSteamAccount));
            }
        }
    }

    public bool HasSteamAccount => !string.IsNullOrWhiteSpace(SteamId);

    public bool HasNoSteamAccount => !HasSteamAccount;

    public string PersonaName
    {
        get => _personaName;
        private set
        {
            if (SetProperty(ref _personaName, value))
            {
                OnPropertyChanged(nameof(Initials));
            }
        }
    }

    public string Initials => TeamCrest.InitialsOf(PersonaName);

    public string AvatarUrl
    {
        get => _avatarUrl;
        private set => SetProperty(ref _avatarUrl, value);
    }

    /// <summary>The active team's name; empty on the personal context.</summary>
    public string TeamName
    {
        get => _teamName;
        private set
        {
            if (SetProperty(ref _teamName, value))
            {
                OnPropertyChanged(nameof(HasTeam));
            }
        }
    }

    public bool HasTeam => TeamName.Length > 0;

    /// <summary>The create-or-join form, the same one the rail shows.</summary>
    public TeamJoinViewModel Join => _contexts.Join;

    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    /// <summary>Signs in with Steam and keeps the account's name and picture on this device.</summary>
    public ICommand SignInCommand { get; }

    /// <summary>The player's figures, map cards and matches over the library, as the Stats screen builds them;
    /// null without an account or a match played.</summary>
    public PlayerProfileViewModel? Profile
    {
        get => _profile;
        private set
        {
            if (SetProperty(ref _profile, value))
            {
                OnPropertyChanged(nameof(HasProfile));
                OnPropertyChanged(nameof(HasNoProfile));
            }
        }
    }

    public bool HasProfile => Profile is not null;

    public bool HasNoProfile => !HasProfile;

    public async Task ActivateAsync(object? parameter = null)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        SteamId = settings.SteamId;
        PersonaName = settings.PersonaName;
        AvatarUrl = settings.AvatarUrl;
        TeamName = settings.TeamName;

        if (!HasSteamAccount)
        {
            Profile = null;
            return;
        }

        var libraryTask = _library.ReadAsync();
        var mapsTask = _maps.GetMapsAsync();
        await Task.WhenAll(libraryTask, mapsTask).ConfigureAwait(true);
        var profile = PlayerProfile.Build(libraryTask.Result.Matches, settings.SteamId);
        Profile = profile.MatchesPlayed > 0 ? new PlayerProfileViewModel(profile, mapsTask.Result) : null;
    }

    private async Task SignInAsync()
    {
        SteamAccount account;
        try
        {
            account = await _steam.SignInAsync().ConfigureAwait(true);
        }
        // The authenticators throw these for a cancelled, refused or timed-out sign-in.
        catch (Exception exception) when (exception is OperationCanceledException or InvalidOperationException)
        {
            StatusMessage = LocalizationManager.Instance["Profile_Status_SignInCancelled"];
            return;
        }

        // Loaded after the sign-in, which may have written the server session into the settings.
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        settings.SteamId = account.SteamId;
        var profile = await _profiles.GetProfileAsync(account.SteamId).ConfigureAwait(true);
        if (profile is not null)
        {
            settings.PersonaName = profile.PersonaName;
            settings.AvatarUrl = profile.AvatarUrl;
        }

        await _settings.SaveAsync(settings).ConfigureAwait(true);
        StatusMessage = string.Empty;

        // The rail learns of the account (its teams, the personal tile's picture), then this page.
        await _contexts.ReloadAsync().ConfigureAwait(true);
        await ActivateAsync().ConfigureAwait(true);
    }
}

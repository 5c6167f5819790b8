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
    private PlayerProfile? _profile;
    private IReadOnlyList<PlayerMapCardViewModel> _mapCards = [];
    private IReadOnlyList<PlayerProfileMatchViewModel> _matches = [];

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

    /// <summary>The player's figures over the library; null without an account or a match played.</summary>
    public PlayerProfile? Profile
    {
        get => _profile;
        private set
        {
            if (SetProperty(ref _profile, value))
            {
                OnPropertyChanged(nameof(HasProfile));
                OnPropertyChanged(nameof(HasNoProfile));
                OnPropertyChanged(nameof(MatchesPlayedText));
                OnPropertyChanged(nameof(WinRateText));
                OnPropertyChanged(nameof(KillDeathText));
                OnPropertyChanged(nameof(RatingText));
                OnPropertyChanged(nameof(AdrText));
                OnPropertyChanged(nameof(HeadshotText));
            }
        }
    }

    public bool HasProfile => Profile is { MatchesPlayed: > 0 };

    public bool HasNoProfile => !HasProfile;

    public string MatchesPlayedText => Profile?.MatchesPlayed.ToString(PlayerProfileViewModel.Culture) ?? string.Empty;

    public string WinRateText => Profile is null ? string.Empty : PlayerProfileViewModel.Percent(Profile.WinRate);

    public string KillDeathText => Profile?.KillDeathRatio.ToString("F2", PlayerProfileViewModel.Culture) ?? string.Empty;

    public string RatingText => Profile?.Rating.ToString("F2", PlayerProfileViewModel.Culture) ?? string.Empty;

    public string AdrText => Profile?.AverageDamagePerRound.ToString("F0", PlayerProfileViewModel.Culture) ?? string.Empty;

    public string HeadshotText => Profile is null ? string.Empty : PlayerProfileViewModel.Percent(Profile.HeadshotPercentage);

    /// <summary>One card a map, measured against the player's own average.</summary>
    public IReadOnlyList<PlayerMapCardViewModel> Maps
    {
        get => _mapCards;
        private set => SetProperty(ref _mapCards, value);
    }

    /// <summary>The player's matches in the profile's order.</summary>
    public IReadOnlyList<PlayerProfileMatchViewModel> Matches
    {
        get => _matches;
        private set => SetProperty(ref _matches, value);
    }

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
            Maps = [];
            Matches = [];
            return;
        }

        var libraryTask = _library.ReadAsync();
        var mapsTask = _maps.GetMapsAsync();
        await Task.WhenAll(libraryTask, mapsTask).ConfigureAwait(true);
        var maps = mapsTask.Result;
        var profile = PlayerProfile.Build(libraryTask.Result.Matches, settings.SteamId);
        var scale = PlayerMapDeviationScale.Measure(profile);

        Maps = [.. profile.ByMap.Select(map => new PlayerMapCardViewModel(map, MapOf(maps, map.MapId), profile, scale))];
        Matches = [.. profile.Matches.Select(match => new PlayerProfileMatchViewModel(match, MapOf(maps, match.MapId)))];
        Profile = profile;
    }

    private static Core.Maps.MapDefinition? MapOf(IReadOnlyList<Core.Maps.MapDefinition> maps, string mapId) =>
        maps.FirstOrDefault(map => string.Equals(map.Id, mapId, StringComparison.Ordinal));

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

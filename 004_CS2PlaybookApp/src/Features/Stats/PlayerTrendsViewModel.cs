using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Stats;

/// <summary>
/// The Stats screen's trends: a chip per player it can tell about — the local player, the roster,
/// and the player asked for — and the profile of the chip selected, over the loaded matches.
/// </summary>
public sealed class PlayerTrendsViewModel : ObservableObject
{
    private readonly IReadOnlyList<Match> _matches;
    private readonly IReadOnlyList<MapDefinition> _maps;
    private PlayerChipViewModel? _selectedChip;
    private PlayerProfileViewModel? _selectedProfile;

    public PlayerTrendsViewModel(
        IReadOnlyList<Match> matches,
        IReadOnlyList<MapDefinition> maps,
        IReadOnlyList<TeamMember> roster,
        string localSteamId,
        string? focusSteamId)
    {
        _matches = matches ?? throw new ArgumentNullException(nameof(matches));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        ArgumentNullException.ThrowIfNull(roster);

        var select = new SimpleCommand(parameter =>
        {
            if (parameter is PlayerChipViewModel chip) SelectedChip = chip;
        });
        // The local player first, then the roster, then the player asked for; each Steam id once.
        var chips = new List<PlayerChipViewModel>();
        void Add(string? steamId, string? nickname)
        {
            if (string.IsNullOrWhiteSpace(steamId) || chips.Any(chip => chip.SteamId == steamId)) return;
            chips.Add(new PlayerChipViewModel(steamId, string.IsNullOrWhiteSpace(nickname) ? NicknameOf(steamId) : nickname, select));
        }
        Add(localSteamId, null);
        foreach (var member in roster) Add(member.SteamId, member.Nickname);
        Add(focusSteamId, null);
        Chips = chips;

        SelectedChip = chips.FirstOrDefault(chip => chip.SteamId == focusSteamId) ?? chips.FirstOrDefault();
    }

    public IReadOnlyList<PlayerChipViewModel> Chips { get; }

    /// <summary>The player whose profile is shown; selecting another builds his profile.</summary>
    public PlayerChipViewModel? SelectedChip
    {
        get => _selectedChip;
        private set
        {
            var previous = _selectedChip;
            if (!SetProperty(ref _selectedChip, value)) return;
            if (previous is not null) previous.IsSelected = false;
            if (value is not null) value.IsSelected = true;
            SelectedProfile = value is null ? null : new PlayerProfileViewModel(PlayerProfile.Build(_matches, value.SteamId), _maps);
        }
    }

    public PlayerProfileViewModel? SelectedProfile
    {
        get => _selectedProfile;
        private set
        {
            if (SetProperty(ref _selectedProfile, value)) OnPropertyChanged(nameof(HasProfile));
        }
    }

    /// <summary>False while the player selected has no match among those loaded.</summary>
    public bool HasProfile => SelectedProfile?.HasMatches == true;

    /// <summary>The name a player last played under in the loaded matches, or his Steam id.</summary>
    private string NicknameOf(string steamId) => _matches
        .OrderByDescending(match => match.PlayedAt)
        .Select(match => match.PlayerStats.FirstOrDefault(player => player.SteamId == steamId)?.Nickname)
        .FirstOrDefault(nickname => !string.IsNullOrWhiteSpace(nickname)) ?? steamId;
}

/// <summary>One player the trends can show.</summary>
public sealed class PlayerChipViewModel : ObservableObject
{
    private bool _isSelected;

    public PlayerChipViewModel(string steamId, string nickname, SimpleCommand select)
    {
        SteamId = steamId;
        Nickname = nickname;
        SelectCommand = select;
    }

    public string SteamId { get; }

    public string Nickname { get; }

    public SimpleCommand SelectCommand { get; }

    public bool IsSelected
    {
        get => _isSelected;
        internal set => SetProperty(ref _isSelected, value);
    }
}

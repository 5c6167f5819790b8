using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Builder;

/// <summary>One fixed row in <see cref="MapBuilderViewModel"/>'s roster: a seat on a team, not a
/// role. The name and the role are deliberately separate.</summary>
public sealed class RosterSlotViewModel : ObservableObject
{
    private readonly PlayerSlot _model;
    private readonly IReadOnlyCollection<RosterSlotViewModel> _sideRoster;
    private bool _isPlaced;
    private bool _isLocalPlayer;
    private bool _isOnPlayedSide = true;

    /// <param name="sideRoster">The team's full slot list.</param>
    public RosterSlotViewModel(PlayerSlot model, IReadOnlyCollection<RosterSlotViewModel> sideRoster)
    {
        _model = model ?? throw new ArgumentNullException(nameof(model));
        _sideRoster = sideRoster ?? throw new ArgumentNullException(nameof(sideRoster));
    }

    public Guid Id => _model.Id;
    public Side Side => _model.Side;
    public string Color => TeamRoster.ColorFor(Side);

    public string Nickname
    {
        get => _model.Nickname;
        set
        {
            if (_model.Nickname != value)
            {
                _model.Nickname = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(Initials));
            }
        }
    }

    /// <summary>Assigning a role another seat on the same team already holds hands that seat this
    /// seat's previous role rather than rejecting the assignment, so the swap is a single gesture
    /// rather than something the designer has to undo by hand first.</summary>
    public PlayerRole Role
    {
        get => _model.Role;
        set
        {
            // Returning on an unchanged role keeps the seat from finding itself as the displaced
            // holder and swapping with nobody.
            if (_model.Role == value) return;

            // Only another seat on this team can be displaced; other != this keeps the seat from
            // matching itself. FirstOrDefault gives null when nobody holds the role, and the
            // assignment then goes through with no swap.
            var displaced = _sideRoster.FirstOrDefault(other => other != this && other._model.Role == value);
            // The old role is read before it is overwritten, since it is what the displaced seat
            // receives.
            var released = _model.Role;

            _model.Role = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(Initials));

            // The seat that held the role takes this seat's old one.
            displaced?.TakeReleasedRole(released);
        }
    }

    public bool IsPlaced { get => _isPlaced; set => SetProperty(ref _isPlaced, value); }
    public bool IsOnPlayedSide { get => _isOnPlayedSide; set => SetProperty(ref _isOnPlayedSide, value); }
    /// <summary>
    /// Without a Steam id or avatar the seat shows its role's initials, so a role change has to
    /// announce Initials as well.
    /// </summary>
    public string Initials =>
        HasPlayerIdentity
            ? MarkerViewModel.InitialsOf(Nickname)
            : MarkerViewModel.InitialsOf(DomainLabels.Describe(Role));

    /// <summary>The player's Steam account id (PRD R-FR-4.3.1/R-FR-4.6.3).</summary>
    public string? SteamId
    {
        get => _model.SteamId;
        set
        {
            if (_model.SteamId != value)
            {
                _model.SteamId = value;
                OnPropertyChanged(nameof(SteamId));
                OnPropertyChanged(nameof(HasSteamAccount));
                OnPropertyChanged(nameof(HasPlayerIdentity));
                OnPropertyChanged(nameof(Initials));
            }
        }
    }

    /// <summary>The platform avatar URL the seat's markers record (PRD FR-4.6.2).</summary>
    public string? AvatarUrl
    {
        get => _model.AvatarUrl;
        set
        {
            if (_model.AvatarUrl != value)
            {
                _model.AvatarUrl = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(HasAvatar));
                OnPropertyChanged(nameof(HasPlayerIdentity));
                OnPropertyChanged(nameof(Initials));
            }
        }
    }

    public bool HasAvatar => !string.IsNullOrWhiteSpace(AvatarUrl);

    /// <summary>Whether the seat carries a Steam account id.</summary>
    public bool HasSteamAccount => !string.IsNullOrWhiteSpace(SteamId);

    /// <summary>Whether the seat is identified as a player, by Steam account or avatar; otherwise
    /// its initials come from its role.</summary>
    public bool HasPlayerIdentity => HasSteamAccount || HasAvatar;

    public bool IsLocalPlayer { get => _isLocalPlayer; set => SetProperty(ref _isLocalPlayer, value); }

    /// <summary>A fresh marker for this seat at <paramref name="position"/> on every call.</summary>
    public PlayerMarker CreateMarker(NormalizedPoint position) => new()
    {
        Id = Id,
        Side = Side,
        Nickname = Nickname,
        Role = Role,
        Color = Color,
        AvatarUrl = AvatarUrl,
        Position = position,
    };

    /// <summary>The underlying <see cref="PlayerSlot"/> itself, not a copy.</summary>
    public PlayerSlot ToModel() => _model;

    /// <summary>Takes the role given up by the seat that just took this seat's role.</summary>
    private void TakeReleasedRole(PlayerRole role)
    {
        // This seat's old role was just taken, so no other seat can hold the released role and no
        // further swap is needed.
        _model.Role = role;
        OnPropertyChanged(nameof(Role));
        OnPropertyChanged(nameof(Initials));
    }
}

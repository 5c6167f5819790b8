using System.Windows.Media;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Builder;

/// <summary>A player marker on the map (PRD section 7.3).</summary>
public sealed class MarkerViewModel : ObservableObject
{
    private readonly PlayerMarker _model;
    private bool _isLocalPlayer;
    private bool _isDimmed;
    private bool _isSelected;
    private Geometry? _coneGeometry;
    private bool _isOverrun;
    private bool _isGhost;
    private bool _isDead;
    private bool _isDemoted;
    private bool _isPlanComplete;
    private bool _isMuted;
    private double _labelOffset;
    private double _tokenOffsetX;
    private double _tokenOffsetY;
    private bool _showsAllCones = true;
    private string _overrunText = string.Empty;

    public MarkerViewModel(PlayerMarker model)
    {
        _model = model ?? throw new ArgumentNullException(nameof(model));
    }

    /// <summary>
    /// The marker shares its Id with the roster seat that created it.
    /// </summary>
    public Guid Id => _model.Id;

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

    public PlayerRole Role
    {
        get => _model.Role;
        set
        {
            if (_model.Role != value)
            {
                _model.Role = value;
                OnPropertyChanged();
            }
        }
    }

    public RoundTask Task
    {
        get => _model.Task;
        set
        {
            if (_model.Task != value)
            {
                _model.Task = value;
                OnPropertyChanged();
            }
        }
    }

    public Side Side => _model.Side;

    public string Color => TeamRoster.ColorFor(_model.Side);

    /// <summary>The player's own note.</summary>
    public string Note
    {
        get => _model.Note;
        set
        {
            if (_model.Note != value)
            {
                _model.Note = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>The authored departure trigger on this player's route, or null when none
    /// has been written.</summary>
    public ChainTrigger? Departure
    {
        get => _model.Departure;
        set
        {
            // Unlike the other setters, this announces even when the value is unchanged, so
            // assigning the same trigger still raises both notifications.
            _model.Departure = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(HasWrittenDeparture));
        }
    }

    public bool HasWrittenDeparture => _model.Departure is not null;

    /// <summary>Bomb ownership (PRD section 7.5).</summary>
    public bool CarriesBomb
    {
        get => _model.CarriesBomb;
        set
        {
            if (_model.CarriesBomb != value)
            {
                _model.CarriesBomb = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>Which way the player looks, in degrees on the map's own compass (0 = facing
    /// right, counter-clockwise). Null leaves the marker's direction uncommitted.</summary>
    public double? Facing
    {
        get => _model.Facing;
        set
        {
            if (_model.Facing != value)
            {
                _model.Facing = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(HasFacing));
                OnPropertyChanged(nameof(FacingScreenAngle));
                OnPropertyChanged(nameof(ShowsFacingTick));
            }
        }
    }

    /// <summary>Whether a facing has been set.</summary>
    public bool HasFacing => _model.Facing.HasValue;

    /// <summary>The facing as a rotation of the marker's own element. Map data is y-up (PRD 7.1)
    /// while the screen is y-down, so the compass angle is negated to swing counter-clockwise on
    /// screen as well as on the map. A missing facing reads as 90 degrees, straight up.</summary>
    public double FacingScreenAngle => -(_model.Facing ?? 90.0);

    public Geometry? ConeGeometry
    {
        get => _coneGeometry;
        set
        {
            if (SetProperty(ref _coneGeometry, value))
            {
                OnPropertyChanged(nameof(ShowsCone));
            }
        }
    }

    /// <summary>Whether this player's cone and facing tick are shown at all, ORed with
    /// <see cref="IsSelected"/> below: a selected marker always shows its cone regardless, so
    /// selecting one still works with the whole team's cones switched off.</summary>
    public bool ShowsAllCones
    {
        get => _showsAllCones;
        set
        {
            if (SetProperty(ref _showsAllCones, value))
            {
                OnPropertyChanged(nameof(ShowsCone));
                OnPropertyChanged(nameof(ShowsFacingTick));
            }
        }
    }

    /// <summary>
    /// A cone needs geometry to draw; with geometry, either the team-wide switch or selection shows
    /// it.
    /// </summary>
    public bool ShowsCone => _coneGeometry is not null && (_showsAllCones || _isSelected);

    /// <summary>The committed facing tick, gated through <see cref="ShowsAllCones"/>/
    /// <see cref="IsSelected"/> exactly like <see cref="ShowsCone"/> above.</summary>
    public bool ShowsFacingTick => HasFacing && (_showsAllCones || _isSelected);

    /// <summary>Where this player is, in normalized map coordinates (PRD section 7.6).</summary>
    public NormalizedPoint Position
    {
        get => _model.Position;
        set
        {
            if (_model.Position != value)
            {
                _model.Position = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(SurfaceX));
                OnPropertyChanged(nameof(SurfaceY));
            }
        }
    }

    /// <summary>Canvas coordinates derived from <see cref="Position"/>.</summary>
    public double SurfaceX => MapSurface.ToSurface(Position).X;
    public double SurfaceY => MapSurface.ToSurface(Position).Y;

    public string Initials => InitialsOf(Nickname);

    /// <summary>The player's platform avatar URL (PRD FR-4.6).</summary>
    public string? AvatarUrl => _model.AvatarUrl;

    /// <summary>Updates the nickname and avatar only -- it never touches Position, Facing, Note,
    /// Departure, Task or CarriesBomb. A blank nickname keeps the current one.</summary>
    public void SyncIdentity(string nickname, string? avatarUrl)
    {
        // Going through the Nickname setter raises Initials too; a blank name is skipped so a sync
        // with no name keeps the old one.
        if (!string.IsNullOrWhiteSpace(nickname)) Nickname = nickname;
        // Avatar is compared first so an unchanged URL raises no change notices.
        if (_model.AvatarUrl != avatarUrl)
        {
            _model.AvatarUrl = avatarUrl;
            OnPropertyChanged(nameof(AvatarUrl));
            OnPropertyChanged(nameof(HasAvatar));
        }
    }

    public bool HasAvatar => !string.IsNullOrWhiteSpace(_model.AvatarUrl);

    public bool IsLocalPlayer { get => _isLocalPlayer; set => SetProperty(ref _isLocalPlayer, value); }

    public bool IsDimmed { get => _isDimmed; set => SetProperty(ref _isDimmed, value); }

    public bool IsGhost { get => _isGhost; set => SetProperty(ref _isGhost, value); }

    /// <summary>Whether this player is dead at the current playback timestamp (R-FR-1C.7).</summary>
    public bool IsDead { get => _isDead; set => SetProperty(ref _isDead, value); }

    /// <summary>Whether this player is demoted (PRD 8.17).</summary>
    public bool IsDemoted { get => _isDemoted; set => SetProperty(ref _isDemoted, value); }

    /// <summary>Whether this player's role plan has played out by the playback point being viewed
    /// (PRD FR-1C.1.2b).</summary>
    public bool IsPlanComplete { get => _isPlanComplete; set => SetProperty(ref _isPlanComplete, value); }

    /// <summary>How far the label is shifted to clear an adjacent marker (PRD section 8.14).</summary>
    public double LabelOffset { get => _labelOffset; set => SetProperty(ref _labelOffset, value); }

    /// <summary>How far the token is shifted sideways from its player's position so that
    /// overlapping tokens stay pickable (PRD 8.14).</summary>
    public double TokenOffsetX { get => _tokenOffsetX; set => SetProperty(ref _tokenOffsetX, value); }

    public double TokenOffsetY { get => _tokenOffsetY; set => SetProperty(ref _tokenOffsetY, value); }

    /// <summary>Whether this player's marker is shown muted.</summary>
    public bool IsMuted { get => _isMuted; set => SetProperty(ref _isMuted, value); }

    /// <summary>Whether this player overruns a promise on the current timeline -- drives the
    /// marker's badge.</summary>
    public bool IsOverrun { get => _isOverrun; set => SetProperty(ref _isOverrun, value); }

    /// <summary>Which promise this player overruns at the current time -- what the badge's tooltip
    /// says (PRD 13.17.1).</summary>
    public string OverrunText { get => _overrunText; set => SetProperty(ref _overrunText, value); }

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            if (SetProperty(ref _isSelected, value))
            {
                OnPropertyChanged(nameof(ShowsCone));
                OnPropertyChanged(nameof(ShowsFacingTick));
            }
        }
    }

    /// <summary>Two-letter initials for the token; a single-word nickname uses its first two
    /// characters rather than throwing, so nothing in the UI ever has to null-check this.</summary>
    public static string InitialsOf(string? nickname)
    {
        if (string.IsNullOrWhiteSpace(nickname))
        {
            return "?";
        }

        // Splitting with RemoveEmptyEntries makes repeated spaces count as one separator, so every
        // word has at least one character to index.
        var words = nickname.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length <= 1)
        {
            // A one-word nickname shorter than two characters yields just that character, so "a"
            // gives "A" rather than throwing.
            return words[0][..Math.Min(2, words[0].Length)].ToUpperInvariant();
        }

        // Only the first two words count: "Big Red Dog" gives "BR".
        return $"{char.ToUpperInvariant(words[0][0])}{char.ToUpperInvariant(words[1][0])}";
    }

    /// <summary>The underlying model itself, not a copy.</summary>
    public PlayerMarker ToModel() => _model;
}

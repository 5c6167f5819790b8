using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Builder;

/// <summary>A grenade throw drawn on a layer: from where it is thrown to where it lands.</summary>
public sealed class LineupMarkerViewModel : ObservableObject
{
    private readonly Lineup _model;
    private bool _isSelected;
    private bool _isDimmed;

    public LineupMarkerViewModel(Lineup model)
    {
        _model = model ?? throw new ArgumentNullException(nameof(model));
    }

    public Guid Id => _model.Id;

    public GrenadeType Grenade => _model.Grenade;

    public string GrenadeLabel => DomainLabels.Describe(_model.Grenade);

    /// <summary>The grenade's palette colour.</summary>
    public string Color => GrenadeGeometry.ColorOf(_model.Grenade);

    public string Name
    {
        get => _model.Name;
        set { if (_model.Name != value) { _model.Name = value; OnPropertyChanged(); } }
    }

    public Side Side
    {
        get => _model.Side;
        set { if (_model.Side != value) { _model.Side = value; OnPropertyChanged(); } }
    }

    public ThrowTechnique Technique
    {
        get => _model.Technique;
        set { if (_model.Technique != value) { _model.Technique = value; OnPropertyChanged(); } }
    }

    public ThrowMovement Movement
    {
        get => _model.Movement;
        set { if (_model.Movement != value) { _model.Movement = value; OnPropertyChanged(); } }
    }

    public ThrowPrecision Precision
    {
        get => _model.Precision;
        set { if (_model.Precision != value) { _model.Precision = value; OnPropertyChanged(); } }
    }

    public string MediaUrl
    {
        get => _model.MediaUrl;
        set
        {
            if (_model.MediaUrl != value)
            {
                _model.MediaUrl = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(HasMedia));
            }
        }
    }

    public bool HasMedia => !string.IsNullOrWhiteSpace(_model.MediaUrl);

    public string PreviewImageUrl
    {
        get => _model.PreviewImageUrl;
        set
        {
            if (_model.PreviewImageUrl != value)
            {
                _model.PreviewImageUrl = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(HasPreviewImage));
            }
        }
    }

    public bool HasPreviewImage => !string.IsNullOrWhiteSpace(_model.PreviewImageUrl);

    /// <summary>The marker that throws it on its layer; null for an orphan throw.</summary>
    public Guid? ThrowerId
    {
        get => _model.ThrowerId;
        set { if (_model.ThrowerId != value) { _model.ThrowerId = value; OnPropertyChanged(); } }
    }

    /// <summary>When the thrower throws; null leaves the default (once the players are set).</summary>
    public ChainTrigger? ThrowTrigger
    {
        get => _model.ThrowTrigger;
        set { _model.ThrowTrigger = value; OnPropertyChanged(); }
    }

    public double OriginX => MapSurface.ToSurface(_model.Origin).X;
    public double OriginY => MapSurface.ToSurface(_model.Origin).Y;
    public double LandingX => MapSurface.ToSurface(_model.Landing).X;
    public double LandingY => MapSurface.ToSurface(_model.Landing).Y;

    public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

    /// <summary>Muted while another player's throws are in focus.</summary>
    public bool IsDimmed { get => _isDimmed; set => SetProperty(ref _isDimmed, value); }

    /// <summary>Moves the landing, clamped to the map; the origin stays.</summary>
    public void SetLanding(NormalizedPoint landing)
    {
        _model.Landing = landing.Clamp();
        OnPropertyChanged(nameof(LandingX));
        OnPropertyChanged(nameof(LandingY));
    }

    /// <summary>A throw that lands where it is thrown from has no trajectory.</summary>
    public bool IsDegenerate() => _model.Origin == _model.Landing;

    /// <summary>The underlying <see cref="Lineup"/> itself, not a copy.</summary>
    public Lineup ToModel() => _model;
}

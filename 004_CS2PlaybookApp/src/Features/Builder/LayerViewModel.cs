using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CS2Playbook.App.Features.Library;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Builder;

/// <summary>
/// One sequence (layer) of a strat on screen: its player markers, drawings, throws and planted bomb,
/// with the timing the Builder and the Viewer compute for it. <see cref="ToModel"/> writes the
/// collections back into the <see cref="StratLayer"/> it wraps.
/// </summary>
public sealed class LayerViewModel : ObservableObject
{
    private readonly StratLayer _model;
    private int _sequenceNumber;
    private bool _isSpawnSequence;
    private bool _isVisibleAsGhost;
    private bool _showsAllVisionCones = true;
    private double _computedTempoSeconds;
    private SequenceTiming? _timing;
    private StratPlayback _playback;
    private Side _playedSide;

    public LayerViewModel(StratLayer model)
    {
        _model = model ?? throw new ArgumentNullException(nameof(model));
        Markers = new(_model.Markers.Select(marker => new MarkerViewModel(marker)));
        Shapes = new(_model.Shapes.Select(shape => new ShapeViewModel(shape)));
        Lineups = new(_model.Lineups.Select(lineup => new LineupMarkerViewModel(lineup)));
        // A marker added later takes the layer's cone switch, like those already there.
        Markers.CollectionChanged += OnMarkersChanged;
        SyncBombMarkers();
    }

    public Guid Id => _model.Id;

    public string Name
    {
        get => _model.Name;
        set
        {
            if (_model.Name != value)
            {
                _model.Name = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(DisplayName));
            }
        }
    }

    /// <summary>The name, or "Sequence N" for a layer left unnamed.</summary>
    public string DisplayName => string.IsNullOrWhiteSpace(_model.Name)
        ? string.Format(LocalizationManager.Instance["Builder_Sequence_Format"], SequenceNumber)
        : _model.Name;

    public string Notes
    {
        get => _model.Notes;
        set
        {
            if (_model.Notes != value)
            {
                _model.Notes = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>1-based position of the layer in its strat.</summary>
    public int SequenceNumber
    {
        get => _sequenceNumber;
        set
        {
            if (SetProperty(ref _sequenceNumber, value))
            {
                OnPropertyChanged(nameof(DisplayName));
            }
        }
    }

    /// <summary>The spawn card the Builder shows first: never saved, never edited.</summary>
    public bool IsSpawnSequence { get => _isSpawnSequence; set => SetProperty(ref _isSpawnSequence, value); }

    /// <summary>Whether the layer is drawn faintly beneath the selected one.</summary>
    public bool IsVisibleAsGhost { get => _isVisibleAsGhost; set => SetProperty(ref _isVisibleAsGhost, value); }

    public ObservableCollection<MarkerViewModel> Markers { get; }

    public ObservableCollection<ShapeViewModel> Shapes { get; }

    public ObservableCollection<LineupMarkerViewModel> Lineups { get; }

    /// <summary>The planted bomb, drawn from <see cref="BombPlant"/>: one entry while it is planted.</summary>
    public ObservableCollection<BombMarkerViewModel> BombMarkers { get; } = new();

    /// <summary>The players whose vision cones the layer draws; each marker shows its own cone.</summary>
    public ObservableCollection<MarkerViewModel> VisionCones => Markers;

    public NormalizedPoint? BombPlant
    {
        get => _model.BombPlant;
        set
        {
            if (_model.BombPlant != value)
            {
                _model.BombPlant = value;
                SyncBombMarkers();
                OnPropertyChanged();
            }
        }
    }

    /// <summary>Whether every player's cone shows, or only the selected player's.</summary>
    public bool ShowsAllVisionCones
    {
        get => _showsAllVisionCones;
        set
        {
            _showsAllVisionCones = value;
            foreach (var marker in Markers) marker.ShowsAllCones = value;
            OnPropertyChanged();
        }
    }

    /// <summary>Time allotted to the layer, in seconds.</summary>
    public double DurationSeconds
    {
        get => _model.Duration.TotalSeconds;
        set
        {
            if (_model.Duration.TotalSeconds != value)
            {
                _model.Duration = TimeSpan.FromSeconds(value);
                OnPropertyChanged();
            }
        }
    }

    /// <summary>When the layer starts on the strat's clock, in seconds.</summary>
    public double ComputedTempoSeconds
    {
        get => _computedTempoSeconds;
        set
        {
            if (SetProperty(ref _computedTempoSeconds, value))
            {
                OnPropertyChanged(nameof(TempoDisplay));
            }
        }
    }

    /// <summary>The layer's own tempo text when it has one; otherwise its start on the clock, or nothing
    /// for a compressed strat, which has no clock.</summary>
    public string TempoDisplay => !string.IsNullOrWhiteSpace(_model.Tempo) ? _model.Tempo.Trim()
        : Playback == StratPlayback.Compressed ? string.Empty
        : StratTempo.Format(ComputedTempoSeconds);

    /// <summary>The simulated verdict on the layer's duration; null outside real-time playback.</summary>
    public SequenceTiming? Timing { get => _timing; set => SetProperty(ref _timing, value); }

    public StratPlayback Playback
    {
        get => _playback;
        set
        {
            if (SetProperty(ref _playback, value))
            {
                OnPropertyChanged(nameof(TempoDisplay));
            }
        }
    }

    /// <summary>The side the strat plays, which its players' markers are on.</summary>
    public Side PlayedSide { get => _playedSide; set => SetProperty(ref _playedSide, value); }

    /// <summary>The wrapped layer with its markers, drawings and throws written back from the collections.</summary>
    public StratLayer ToModel()
    {
        _model.Markers = Markers.Select(marker => marker.ToModel()).ToList();
        _model.Shapes = Shapes.Select(shape => shape.ToModel()).ToList();
        _model.Lineups = Lineups.Select(lineup => lineup.ToModel()).ToList();
        return _model;
    }

    private void OnMarkersChanged(object? sender, NotifyCollectionChangedEventArgs args)
    {
        foreach (var marker in args.NewItems?.OfType<MarkerViewModel>() ?? [])
        {
            marker.ShowsAllCones = _showsAllVisionCones;
        }
    }

    private void SyncBombMarkers()
    {
        BombMarkers.Clear();
        if (_model.BombPlant is { } plant)
        {
            BombMarkers.Add(new BombMarkerViewModel(plant));
        }
    }
}

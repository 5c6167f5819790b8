using System.Windows.Input;
using System.Windows.Threading;
using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Maps;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Services;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Matches.Capture;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Stats.MatchDetail;

/// <summary>
/// A round as played against the strat layer it was linked to as planned, on one radar: the
/// planned layer drawn as ghosts, the tracked team's players at the replay clock and, where routes
/// can be forecast, the strat's simulated run at the same clock. Both clocks count from the start
/// of the round.
/// </summary>
public sealed class RoundDiffViewModel : ObservableObject
{
    private static readonly TimeSpan TickInterval = TimeSpan.FromMilliseconds(50);

    private readonly Round _round;
    private readonly HashSet<string> _tracked;
    private readonly StratSimulationResult? _plan;
    private DispatcherTimer? _timer;
    private TimeSpan _currentTime;
    private bool _isPlaying;

    public RoundDiffViewModel(
        Match match,
        Round round,
        Strat strat,
        StratLayer layer,
        MapRadarViewModel radar,
        IRadarPathfindingService? pathfinding = null,
        VisionConeService? cones = null)
    {
        ArgumentNullException.ThrowIfNull(match);
        ArgumentNullException.ThrowIfNull(strat);
        ArgumentNullException.ThrowIfNull(layer);
        _round = round ?? throw new ArgumentNullException(nameof(round));
        Radar = radar ?? throw new ArgumentNullException(nameof(radar));
        Planned = new LayerViewModel(layer) { PlayedSide = strat.Side, Playback = strat.Playback };
        TitleText = $"{strat.Name} · {Planned.DisplayName}";
        // Only the tracked team's players are compared with the plan, which is theirs.
        _tracked = match.PlayerStats.Where(player => player.IsTrackedTeam)
            .Select(player => player.SteamId).ToHashSet(StringComparer.Ordinal);
        _plan = pathfinding is null ? null : StratSimulationEngine.Simulate(strat, pathfinding, radar.Spawns);
        if (cones is not null)
        {
            var updater = new VisionConeUpdater(cones, () => match.MapId,
                () => radar.IsLowerSection ? MapLevel.Lower : MapLevel.Upper);
            foreach (var marker in Planned.Markers) updater.Request(marker);
        }
        TogglePlaybackCommand = new SimpleCommand(_ =>
        {
            if (IsPlaying) StopPlayback();
            else StartPlayback();
        });
    }

    public MapRadarViewModel Radar { get; }

    /// <summary>The layer as planned, drawn as ghosts.</summary>
    public LayerViewModel Planned { get; }

    public string TitleText { get; }

    public bool HasPlan => _plan is not null;

    /// <summary>The longer of the round's replay and the strat's simulated run.</summary>
    private TimeSpan TotalDuration
    {
        get
        {
            var played = _round.ReplayTicks.Count > 0 ? _round.ReplayTicks[^1].Timestamp : TimeSpan.Zero;
            var planned = _plan?.ComputedDuration ?? TimeSpan.Zero;
            var longest = played > planned ? played : planned;
            return longest > TimeSpan.Zero ? longest : TimeSpan.FromSeconds(115);
        }
    }

    private TimeSpan CurrentTime
    {
        get => _currentTime;
        set
        {
            if (SetProperty(ref _currentTime, value))
            {
                OnPropertyChanged(nameof(CurrentTimeText));
                OnPropertyChanged(nameof(PlayedPlayers));
                OnPropertyChanged(nameof(PlannedPlayers));
            }
        }
    }

    public string CurrentTimeText => CurrentTime.ToString(@"m\:ss", PlayerProfileViewModel.Culture);

    /// <summary>The tracked team's players in the round at the clock.</summary>
    public IReadOnlyList<ReplayPlayerState> PlayedPlayers =>
        DemoReplayEngine.GetFrameAt(_round.ReplayTicks, CurrentTime)?.Players
            .Where(player => _tracked.Contains(player.PlayerId)).ToList() ?? [];

    /// <summary>The strat's simulated players at the clock; empty without a forecast.</summary>
    public IReadOnlyList<ReplayPlayerState> PlannedPlayers =>
        _plan?.Frames.Count > 0 ? _plan.GetFrameAt(CurrentTime).Players : [];

    public bool IsPlaying
    {
        get => _isPlaying;
        private set => SetProperty(ref _isPlaying, value);
    }

    public ICommand TogglePlaybackCommand { get; }

    public void StopPlayback()
    {
        _timer?.Stop();
        IsPlaying = false;
    }

    private void StartPlayback()
    {
        // Playing from the end starts over.
        if (CurrentTime >= TotalDuration) CurrentTime = TimeSpan.Zero;
        if (_timer is null)
        {
            _timer = new DispatcherTimer { Interval = TickInterval };
            _timer.Tick += (_, _) =>
            {
                var next = CurrentTime + TickInterval;
                if (next >= TotalDuration)
                {
                    CurrentTime = TotalDuration;
                    StopPlayback();
                    return;
                }
                CurrentTime = next;
            };
        }
        _timer.Start();
        IsPlaying = true;
    }
}

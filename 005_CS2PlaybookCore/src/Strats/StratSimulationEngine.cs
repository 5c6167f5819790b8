using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Core.Strats;

/// <summary>
/// Plays a strat out in time: each player walks the route <see cref="ChainResolver"/> derives,
/// leaving when their trigger fires and taking the radar path to each target; each lineup is
/// thrown when its trigger fires and lands after its air time. Layers follow one another: a layer
/// starts when the one before ends, and ends at its set duration or when its last player arrives,
/// whichever is later. Time 0 is the end of freeze time, when players can move.
/// </summary>
public static class StratSimulationEngine
{
    /// <summary>The time between two simulated frames.</summary>
    public static readonly TimeSpan FrameStep = TimeSpan.FromMilliseconds(100);

    /// <summary>The flight time of a lineup that sets none.</summary>
    public static readonly TimeSpan DefaultAirTime = TimeSpan.FromSeconds(1.5);

    /// <summary>
    /// How long running straight across the whole radar takes (a 4,000-unit map at 250 units a
    /// second), used when the radar gives no path.
    /// </summary>
    public static readonly TimeSpan RadarCrossing = TimeSpan.FromSeconds(16);

    /// <summary>The layer timing and the trigger problems of a strat, without frames.</summary>
    public static StratSchedule ComputeSchedule(Strat strat, IRadarPathfindingService pathfinding, MapSpawns? spawns)
    {
        var plan = Plan.Build(strat, pathfinding, spawns);
        return new StratSchedule
        {
            TotalDuration = plan.TotalDuration,
            ComputedDuration = plan.ComputedDuration,
            SequenceCheckpoints = plan.Checkpoints,
            Issues = plan.Issues,
        };
    }

    /// <summary>
    /// The whole run: the schedule, a frame every <see cref="FrameStep"/> with every player who
    /// has entered the strat, and each throw's flight and landing.
    /// </summary>
    public static StratSimulationResult Simulate(Strat strat, IRadarPathfindingService pathfinding, MapSpawns? spawns)
    {
        var plan = Plan.Build(strat, pathfinding, spawns);
        var result = new StratSimulationResult
        {
            TotalDuration = plan.TotalDuration,
            ComputedDuration = plan.ComputedDuration,
            SequenceCheckpoints = plan.Checkpoints,
            Issues = plan.Issues,
            BombPlantTime = plan.BombPlantTime,
            Flights = [.. plan.Throws.Select(thrown => new UtilityFlightEffect
            {
                Type = thrown.Lineup.Grenade,
                Side = thrown.Side,
                ThrowPosition = thrown.Lineup.Origin,
                LandPosition = thrown.Lineup.Landing,
                ThrowTime = thrown.At,
                AirTime = thrown.AirTime,
            })],
            Blooms = [.. plan.Throws.Select(thrown => new UtilityBloomEffect
            {
                Type = thrown.Lineup.Grenade,
                LandPosition = thrown.Lineup.Landing,
                StartTime = thrown.At + thrown.AirTime,
                Duration = BloomDuration(thrown.Lineup.Grenade),
                Radius = BloomRadius(thrown.Lineup.Grenade),
            })],
        };
        var end = plan.ComputedDuration;
        for (var time = TimeSpan.Zero; ; time += FrameStep)
        {
            if (time > end)
                time = end;
            result.Frames.Add(FrameAt(plan, time));
            if (time == end)
                break;
        }
        return result;
    }

    /// <summary>How long a landed grenade's effect lasts.</summary>
    private static TimeSpan BloomDuration(GrenadeType grenade) => TimeSpan.FromSeconds(grenade switch
    {
        GrenadeType.Smoke => 18,
        GrenadeType.Molotov => 7,
        GrenadeType.Decoy => 15,
        _ => 1,
    });

    /// <summary>The radius of a landed grenade's effect, as a fraction of the radar's shorter edge.</summary>
    private static double BloomRadius(GrenadeType grenade) => grenade switch
    {
        GrenadeType.Smoke => 0.035,
        GrenadeType.Molotov => 0.03,
        GrenadeType.Flash => 0.06,
        GrenadeType.HeGrenade => 0.04,
        _ => 0.015,
    };

    private static ReplayTickFrame FrameAt(Plan plan, TimeSpan time)
    {
        var frame = new ReplayTickFrame { Timestamp = time };
        foreach (var legs in plan.Legs.Values)
        {
            if (time < legs[0].LayerStart)
                continue;
            // The leg under way, or the last one left before this time.
            var leg = legs.LastOrDefault(candidate => candidate.Departure <= time) ?? legs[0];
            var moving = time >= leg.Departure && time < leg.Arrival;
            var position = moving ? leg.PositionAt(time) : time < leg.Departure ? leg.From : leg.To;
            frame.Players.Add(new ReplayPlayerState
            {
                PlayerId = leg.Marker.Id.ToString(),
                Nickname = leg.Marker.Nickname,
                Position = position,
            });
        }
        return frame;
    }

    private static NormalizedPoint Lerp(NormalizedPoint from, NormalizedPoint to, double fraction) =>
        new(from.X + (to.X - from.X) * fraction, from.Y + (to.Y - from.Y) * fraction);

    private static double Distance(NormalizedPoint from, NormalizedPoint to) =>
        Math.Sqrt((to.X - from.X) * (to.X - from.X) + (to.Y - from.Y) * (to.Y - from.Y));

    /// <summary>One player's move to their target on one layer.</summary>
    private sealed class Leg
    {
        public required PlayerMarker Marker { get; init; }
        public int LayerIndex { get; init; }
        public TimeSpan LayerStart { get; init; }
        public NormalizedPoint From { get; init; }
        public NormalizedPoint To { get; init; }
        public List<NormalizedPoint> Waypoints { get; init; } = [];
        public TimeSpan Departure { get; init; }
        public TimeSpan Travel { get; init; }
        public TimeSpan Arrival => Departure + Travel;

        /// <summary>Where the player is along the waypoints, at an even pace over the travel time.</summary>
        public NormalizedPoint PositionAt(TimeSpan time)
        {
            var lengths = Waypoints.Zip(Waypoints.Skip(1), Distance).ToList();
            var travelled = lengths.Sum() * Math.Clamp((time - Departure) / Travel, 0, 1);
            for (var index = 0; index < lengths.Count; index++)
            {
                if (travelled <= lengths[index] || index == lengths.Count - 1)
                    return Lerp(Waypoints[index], Waypoints[index + 1], lengths[index] == 0 ? 1 : Math.Min(travelled / lengths[index], 1));
                travelled -= lengths[index];
            }
            return Lerp(From, To, 1);
        }
    }

    /// <summary>One lineup thrown.</summary>
    private sealed record Throw(Lineup Lineup, Side Side, TimeSpan At, TimeSpan AirTime);

    /// <summary>Something on a layer that waits on a trigger: a player's departure, or a throw.</summary>
    private sealed record Pending(ChainTrigger Trigger, PlayerMarker? Marker, ChainSegment? Segment, Lineup? Lineup);

    /// <summary>The worked-out timing of a strat.</summary>
    private sealed class Plan
    {
        private readonly Strat _strat;
        private readonly IRadarPathfindingService _pathfinding;
        private readonly MapSpawns? _spawns;
        private readonly Dictionary<(Guid Layer, Guid Marker), TimeSpan> _arrivals = [];
        private readonly Dictionary<Guid, TimeSpan> _landings = [];
        private readonly Dictionary<Guid, TimeSpan> _plants = [];
        private readonly Dictionary<Guid, NormalizedPoint> _positions = [];

        private Plan(Strat strat, IRadarPathfindingService pathfinding, MapSpawns? spawns)
        {
            _strat = strat;
            _pathfinding = pathfinding;
            _spawns = spawns;
        }

        public Dictionary<Guid, List<Leg>> Legs { get; } = [];
        public List<Throw> Throws { get; } = [];
        public List<SequenceCheckpoint> Checkpoints { get; } = [];
        public List<ChainValidationIssue> Issues { get; } = [];
        public TimeSpan TotalDuration { get; private set; }
        public TimeSpan ComputedDuration { get; private set; }
        public TimeSpan? BombPlantTime { get; private set; }

        public static Plan Build(Strat strat, IRadarPathfindingService pathfinding, MapSpawns? spawns)
        {
            ArgumentNullException.ThrowIfNull(strat);
            ArgumentNullException.ThrowIfNull(pathfinding);
            var plan = new Plan(strat, pathfinding, spawns);
            var resolution = ChainResolver.Resolve(strat);
            var start = TimeSpan.Zero;
            for (var index = 0; index < strat.Layers.Count; index++)
                start = plan.PlayLayer(index, start, resolution);
            plan.TotalDuration = strat.Layers.Aggregate(TimeSpan.Zero, (sum, layer) => sum + layer.Duration);
            plan.ComputedDuration = new[] { start }
                .Concat(plan.Throws.Select(thrown => thrown.At + thrown.AirTime + BloomDuration(thrown.Lineup.Grenade)))
                .Max();
            return plan;
        }

        /// <summary>Times every departure and throw of one layer and returns when the layer ends.</summary>
        private TimeSpan PlayLayer(int index, TimeSpan start, ChainResolution resolution)
        {
            var layer = _strat.Layers[index];
            var pending = new List<Pending>();
            foreach (var chain in resolution.Chains)
            {
                var segment = chain.Segments.FirstOrDefault(candidate => candidate.LayerIndex == index);
                var marker = layer.Markers.FirstOrDefault(candidate => candidate.Id == chain.MarkerId);
                if (segment is null || marker is null)
                    continue;
                pending.Add(new Pending(segment.Departure, marker, segment, null));
                foreach (var thrown in segment.Throws)
                {
                    if (layer.Lineups.FirstOrDefault(lineup => lineup.Id == thrown.LineupId) is { } lineup)
                        pending.Add(new Pending(thrown.Trigger, marker, null, lineup));
                }
            }
            foreach (var orphan in resolution.OrphanThrows.Where(orphan => orphan.LayerId == layer.Id))
            {
                var lineup = layer.Lineups.First(candidate => candidate.Id == orphan.LineupId);
                pending.Add(new Pending(lineup.ThrowTrigger ?? new ChainTrigger { Kind = ChainTriggerKind.SequenceBarrier }, null, null, lineup));
            }

            // Each pass times whatever no longer waits on anything untimed; what is left when a pass
            // times nothing waits on itself.
            for (var progress = true; pending.Count > 0 && progress;)
            {
                progress = false;
                foreach (var item in pending.ToList())
                {
                    if (TimeOf(item, index, start) is not { } time)
                        continue;
                    Schedule(item, index, start, time);
                    pending.Remove(item);
                    progress = true;
                }
            }
            foreach (var item in pending)
            {
                Report(ChainIssueKind.DependencyCycle, layer, item);
                Schedule(item, index, start, start);
            }

            if (layer.BombPlant is not null)
                PlantOf(index, index, start);

            var legs = resolution.Chains
                .Select(chain => Legs.GetValueOrDefault(chain.MarkerId)?.FirstOrDefault(leg => leg.LayerIndex == index))
                .OfType<Leg>()
                .ToList();
            var required = legs.Count == 0 ? TimeSpan.Zero : legs.Max(leg => leg.Arrival) - start;
            var end = start + (required > layer.Duration ? required : layer.Duration);
            var next = index + 1 < _strat.Layers.Count ? _strat.Layers[index + 1] : null;
            Checkpoints.Add(new SequenceCheckpoint
            {
                LayerId = layer.Id,
                LayerName = layer.Name,
                StartTime = start,
                ComputedStart = start,
                EndTime = end,
                ComputedEnd = end,
                SetDuration = layer.Duration,
                RequiredDuration = required,
                LateBy = required > layer.Duration ? required - layer.Duration : TimeSpan.Zero,
                SlowestMarkerId = legs.Where(leg => DepartsOnBarrier(resolution, leg.Marker.Id, index))
                    .MaxBy(leg => leg.Arrival)?.Marker.Id,
                LastArrivalMarkerId = legs.MaxBy(leg => leg.Arrival)?.Marker.Id,
                NextSequenceWaitsOnBarrier = next is not null
                    && resolution.Chains.Any(chain => DepartsOnBarrier(resolution, chain.MarkerId, index + 1)),
                Arrivals = [.. legs.Select(leg => new SequenceArrival
                {
                    MarkerId = leg.Marker.Id,
                    Departure = leg.Departure,
                    Travel = leg.Travel,
                    Arrival = leg.Arrival,
                })],
            });
            return end;
        }

        private static bool DepartsOnBarrier(ChainResolution resolution, Guid markerId, int layerIndex) =>
            resolution.Chains.FirstOrDefault(chain => chain.MarkerId == markerId)?.Segments
                .FirstOrDefault(segment => segment.LayerIndex == layerIndex)?.Departure.Kind == ChainTriggerKind.SequenceBarrier;

        /// <summary>
        /// When a trigger fires, never before the layer starts; null while it waits on something not
        /// timed yet. A trigger that cannot be placed is reported and fires at the layer start.
        /// </summary>
        private TimeSpan? TimeOf(Pending item, int index, TimeSpan start)
        {
            var layer = _strat.Layers[index];
            var trigger = item.Trigger;
            TimeSpan? Fail(ChainIssueKind kind)
            {
                Report(kind, layer, item);
                return start;
            }

            TimeSpan? time;
            switch (trigger.Kind)
            {
                case ChainTriggerKind.PlayersSet:
                case ChainTriggerKind.EventRelative when trigger.LineupId is null:
                    var scope = _strat.Layers.FirstOrDefault(candidate => candidate.Id == (trigger.LayerId ?? layer.Id));
                    if (scope is null)
                        return Fail(ChainIssueKind.MissingTriggerLayer);
                    if (trigger.MarkerIds.Any(id => scope.Markers.All(marker => marker.Id != id)))
                        return Fail(ChainIssueKind.MissingTriggerMarker);
                    if (trigger.MarkerIds.Any(id => !_arrivals.ContainsKey((scope.Id, id))))
                        return null;
                    time = trigger.MarkerIds.Select(id => _arrivals[(scope.Id, id)]).DefaultIfEmpty(start).Max();
                    if (trigger.Kind == ChainTriggerKind.EventRelative)
                        time += trigger.Offset;
                    break;
                case ChainTriggerKind.EventRelative:
                case ChainTriggerKind.UtilityDetonated:
                    if (trigger.LineupId is not { } lineupId || _strat.Layers.All(candidate => candidate.Lineups.All(lineup => lineup.Id != lineupId)))
                        return Fail(ChainIssueKind.MissingTriggerLineup);
                    if (!_landings.TryGetValue(lineupId, out var landing))
                        return null;
                    time = landing + trigger.Offset;
                    break;
                case ChainTriggerKind.TempoBeat:
                case ChainTriggerKind.GameTime:
                    switch (trigger.Anchor)
                    {
                        case TempoAnchor.Dawn:
                        case TempoAnchor.FreezeTimeEnd:
                            time = trigger.Offset;
                            break;
                        case TempoAnchor.StepStart:
                            time = start + trigger.Offset;
                            break;
                        case TempoAnchor.BombPlanted when BombPlantTime is { } planted:
                            time = planted + trigger.Offset;
                            break;
                        case TempoAnchor.BombPlanted when layer.BombPlant is not null:
                            if (PlantOf(index, index, start) is not { } plant)
                                return null;
                            time = plant + trigger.Offset;
                            break;
                        default:
                            return Fail(ChainIssueKind.UnsimulableAnchor);
                    }
                    break;
                case ChainTriggerKind.BombPlant:
                    var plantIndex = _strat.Layers.FindIndex(candidate => candidate.Id == (trigger.LayerId ?? layer.Id));
                    if (plantIndex < 0)
                        return Fail(ChainIssueKind.MissingTriggerLayer);
                    if (_strat.Layers[plantIndex].BombPlant is null)
                        return Fail(ChainIssueKind.UnsimulableAnchor);
                    if (PlantOf(plantIndex, index, start) is not { } at)
                        return null;
                    time = at + trigger.Offset;
                    break;
                case ChainTriggerKind.AtDiscretion:
                    time = start + trigger.DiscretionDefault;
                    break;
                default:
                    time = start;
                    break;
            }
            return time > start ? time : start;
        }

        /// <summary>
        /// When the bomb is planted on layer <paramref name="plantIndex"/>: when its carrier arrives,
        /// or at the layer start without a carrier; null while that is not timed yet (the carrier
        /// has not been scheduled, or the layer comes after <paramref name="index"/>, the one being
        /// played from <paramref name="start"/>).
        /// </summary>
        private TimeSpan? PlantOf(int plantIndex, int index, TimeSpan start)
        {
            var layer = _strat.Layers[plantIndex];
            if (_plants.TryGetValue(layer.Id, out var known))
                return known;
            if (plantIndex > index)
                return null;
            var carrier = layer.Markers.FirstOrDefault(marker => marker.CarriesBomb);
            var plant = plantIndex == index ? start : Checkpoints[plantIndex].ComputedStart;
            if (carrier is not null && !_arrivals.TryGetValue((layer.Id, carrier.Id), out plant))
                return null;
            _plants[layer.Id] = plant;
            BombPlantTime ??= plant;
            return plant;
        }

        private void Schedule(Pending item, int index, TimeSpan start, TimeSpan time)
        {
            var layer = _strat.Layers[index];
            if (item.Lineup is { } lineup)
            {
                var airTime = lineup.AirTime > TimeSpan.Zero ? lineup.AirTime : DefaultAirTime;
                Throws.Add(new Throw(lineup, item.Marker?.Side ?? lineup.Side, time, airTime));
                _landings[lineup.Id] = time + airTime;
                return;
            }

            var marker = item.Marker!;
            var to = item.Segment!.Target;
            var from = _positions.TryGetValue(marker.Id, out var previous) ? previous : SpawnFor(marker, to);
            List<NormalizedPoint> waypoints = [from, to];
            var travel = RadarCrossing * Distance(from, to);
            if (from != to && _pathfinding.FindPath(_strat.MapId, from, to) is { Waypoints.Count: >= 2 } path
                && path.EstimatedDuration > TimeSpan.Zero)
            {
                // The route's ends may be snapped onto the floor; the player still leaves from and
                // reaches the marked spots.
                waypoints = [from, .. path.Waypoints, to];
                travel = path.EstimatedDuration;
            }
            var leg = new Leg { Marker = marker, LayerIndex = index, LayerStart = start, From = from, To = to, Waypoints = waypoints, Departure = time, Travel = travel };
            if (!Legs.TryGetValue(marker.Id, out var route))
                Legs[marker.Id] = route = [];
            route.Add(leg);
            _positions[marker.Id] = to;
            _arrivals[(layer.Id, marker.Id)] = leg.Arrival;
        }

        /// <summary>A player's first position: the spawn of their side nearest their first target, or the target itself without spawns.</summary>
        private NormalizedPoint SpawnFor(PlayerMarker marker, NormalizedPoint target)
        {
            var spawns = marker.Side == Side.Terrorist ? _spawns?.Terrorist : _spawns?.CounterTerrorist;
            return spawns is { Count: > 0 } ? spawns.MinBy(spawn => Distance(spawn, target)) : target;
        }

        private void Report(ChainIssueKind kind, StratLayer layer, Pending item) => Issues.Add(new ChainValidationIssue
        {
            Kind = kind,
            LayerId = layer.Id,
            MarkerId = item.Marker?.Id,
            LineupId = item.Lineup?.Id,
        });
    }
}

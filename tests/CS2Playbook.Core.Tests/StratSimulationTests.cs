/*
 * Exercises the strat simulation engine through a stub pathfinder and fixed spawn points. It
 * checks the schedule's layer checkpoints, arrivals, overruns and chain issues, the interpolated
 * player frames, grenade flights and blooms, bloom timing and the tempo labels of layers. Each
 * test builds a Strat from layers of markers and lineups and runs StratSimulationEngine.Simulate
 * or ComputeSchedule. The stub times every route at 10 s per unit of normalized distance, so every
 * expected time follows from straight-line distances between the coordinates.
 */
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;
using Xunit;

namespace CS2Playbook.Core.Tests;

public class StratSimulationTests
{
    /// <summary>Straight routes taking 10 s per radar width, or no route at all.</summary>
    private sealed class StraightRadar(bool hasRoutes = true) : IRadarPathfindingService
    {
        /// <summary>
        /// Duration is the Euclidean distance times 10 s: from the T spawn (0.1, 0.5) to (0.3, 0.5)
        /// the distance is 0.2, so the run takes 2 s.
        /// </summary>
        public PathResult FindPath(string mapId, NormalizedPoint from, NormalizedPoint to) => !hasRoutes
            ? new PathResult()
            : new PathResult
            {
                Waypoints = [from, to],
                EstimatedDuration = TimeSpan.FromSeconds(10 * Math.Sqrt(Math.Pow(to.X - from.X, 2) + Math.Pow(to.Y - from.Y, 2))),
            };

        /// <summary>
        /// The point comes back as given with the flag false, and no reachable area is ever
        /// reported.
        /// </summary>
        public PlayablePosition SnapToPlayable(string mapId, NormalizedPoint point) => new(point, false);

        public ReachableArea ReachableWithin(string mapId, NormalizedPoint from, TimeSpan budget) => ReachableArea.Empty;
    }

    /// <summary>
    /// The first list holds the T spawns and the second the CT spawn, as the expected times show: a
    /// T marker at (0.3, 0.5) starts from (0.1, 0.5), and a CT marker at (0.5, 0.9) needs 8 s from
    /// (0.5, 0.1).
    /// </summary>
    private static readonly MapSpawns Spawns = new([new(0.1, 0.5), new(0.9, 0.9)], [new(0.5, 0.1)]);

    [Fact]
    public void SimulateMovesAMarkerAlongItsChainInOrderAndLandsItsSmoke()
    {
        var runner = new PlayerMarker { Side = Side.Terrorist, Nickname = "entry", Position = new(0.3, 0.5) };
        // The smoke is thrown from the runner's own spot and is tied to it through ThrowerId, so
        // its throw time is the runner's arrival.
        var smoke = new Lineup { Grenade = GrenadeType.Smoke, Origin = new(0.3, 0.5), Landing = new(0.6, 0.4), AirTime = TimeSpan.FromSeconds(2), ThrowerId = runner.Id };
        // DeepCopy keeps the marker's Id, so the second layer continues the same player's chain;
        // that is why each frame holds a single player whose id is the runner's.
        var second = runner.DeepCopy();
        second.Position = new(0.8, 0.5);
        var strat = new Strat
        {
            Layers =
            [
                new StratLayer { Duration = TimeSpan.FromSeconds(5), Markers = [runner], Lineups = [smoke] },
                new StratLayer { Duration = TimeSpan.FromSeconds(5), Markers = [second] },
            ],
        };

        var result = StratSimulationEngine.Simulate(strat, new StraightRadar(), Spawns);

        // From the nearest T spawn (0.1, 0.5): 2 s to the first spot, the layer ends at 5 s, 5 s to the second.
        Assert.Equal([TimeSpan.Zero, TimeSpan.FromSeconds(5)], result.SequenceCheckpoints.Select(checkpoint => checkpoint.ComputedStart));
        // Distance 0.2 from the spawn gives the 2 s arrival; the layer still lasts its declared 5
        // s, so the second checkpoint starts at 5.
        Assert.Equal(2, result.SequenceCheckpoints[0].Arrivals.Single().Arrival.TotalSeconds, 3);
        // The second run covers 0.5 from (0.3, 0.5) to (0.8, 0.5), which takes 5 s, so the second
        // layer ends at 5 + 5 = 10 s.
        Assert.Equal(10, result.SequenceCheckpoints[1].ComputedEnd.TotalSeconds, 3);
        double X(double seconds) => result.GetFrameAt(TimeSpan.FromSeconds(seconds)).Players.Single().Position.X;
        Assert.Equal(0.1, X(0), 3);
        // At 1 s the marker is halfway along its 2 s run from 0.1 to 0.3.
        Assert.Equal(0.2, X(1), 3);
        // Between its 2 s arrival and the 5 s layer start the marker waits on its spot.
        Assert.Equal(0.3, X(4), 3);
        // 7.5 s is halfway through the run from 5 s to 10 s, so X is 0.3 + 0.25.
        Assert.Equal(0.55, X(7.5), 3);
        Assert.Equal(0.8, X(10), 3);
        Assert.Equal(runner.Id.ToString(), result.Frames[0].Players[0].PlayerId);

        // Thrown when the runner is set at 2 s, in flight for 2 s, then a smoke on its landing spot.
        var flight = Assert.Single(result.Flights);
        Assert.Equal(2, flight.ThrowTime.TotalSeconds, 3);
        Assert.Equal(Side.Terrorist, flight.Side);
        var bloom = Assert.Single(result.Blooms);
        Assert.Equal((GrenadeType.Smoke, smoke.Landing), (bloom.Type, bloom.LandPosition));
        // The bloom begins when the flight lands: the 2 s throw plus 2 s of AirTime.
        Assert.Equal(4, bloom.StartTime.TotalSeconds, 3);
        // ComputedDuration runs to the end of the last bloom, while TotalDuration stays the sum of
        // the two 5 s layers.
        Assert.Equal(bloom.StartTime + bloom.Duration, result.ComputedDuration);
        Assert.Equal(TimeSpan.FromSeconds(10), result.TotalDuration);
        Assert.Empty(result.Issues);
    }

    [Fact]
    public void ScheduleStretchesALateLayerAndNamesItsSlowestMarker()
    {
        var near = new PlayerMarker { Side = Side.CounterTerrorist, Position = new(0.5, 0.2) };
        var far = new PlayerMarker { Side = Side.CounterTerrorist, Position = new(0.5, 0.9) };
        // The follower also starts from the CT spawn (0.5, 0.1), but it leaves only once far is
        // set at 8 s; its 0.4 run then adds 4 s.
        var follower = new PlayerMarker
        {
            Side = Side.CounterTerrorist,
            Position = new(0.5, 0.5),
            Departure = new ChainTrigger { Kind = ChainTriggerKind.PlayersSet, MarkerIds = [far.Id] },
        };
        var strat = new Strat { Layers = [new StratLayer { Duration = TimeSpan.FromSeconds(3), Markers = [near, far, follower] }] };

        var checkpoint = StratSimulationEngine.ComputeSchedule(strat, new StraightRadar(), Spawns).SequenceCheckpoints.Single();

        // From the CT spawn far needs 8 s; follower leaves when far is set and needs 4 s more.
        Assert.Equal(12, checkpoint.RequiredDuration.TotalSeconds, 3);
        // The layer declares 3 s but needs 12 s, so it is late by 12 − 3 = 9 s.
        Assert.Equal(9, checkpoint.LateBy.TotalSeconds, 3);
        Assert.True(checkpoint.IsOverrun);
        // SlowestMarkerId names the longest own run (far, 8 s), while LastArrivalMarkerId names
        // whoever arrives last (follower, 12 s).
        Assert.Equal(far.Id, checkpoint.SlowestMarkerId);
        Assert.Equal(follower.Id, checkpoint.LastArrivalMarkerId);
        Assert.Equal(checkpoint.ComputedStart + checkpoint.RequiredDuration, checkpoint.ComputedEnd);
        Assert.False(checkpoint.NextSequenceWaitsOnBarrier);

        // Without a route the run is timed straight across the radar; without spawns nobody runs.
        var straight = StratSimulationEngine.ComputeSchedule(strat, new StraightRadar(hasRoutes: false), Spawns).SequenceCheckpoints.Single();
        // With no route, far's run is RadarCrossing scaled by its straight distance of 0.8 from
        // the spawn.
        Assert.Equal((StratSimulationEngine.RadarCrossing * 0.8).TotalSeconds, straight.Arrivals.Single(arrival => arrival.MarkerId == far.Id).Arrival.TotalSeconds, 3);
        // Without spawns the layer ends at its declared 3 s, because no run stretches it.
        Assert.Equal(TimeSpan.FromSeconds(3), StratSimulationEngine.ComputeSchedule(strat, new StraightRadar(), null).SequenceCheckpoints.Single().ComputedEnd);
    }

    [Fact]
    public void TriggersThatCannotBePlacedAreReportedNotThrown()
    {
        // first waits on an id that matches no marker in the strat.
        var first = new PlayerMarker { Position = new(0.2, 0.2), Departure = new ChainTrigger { Kind = ChainTriggerKind.PlayersSet, MarkerIds = [Guid.NewGuid()] } };
        var looped = new PlayerMarker { Position = new(0.3, 0.3) };
        // looped and other wait on each other, forming a cycle of two.
        var other = new PlayerMarker { Position = new(0.4, 0.4), Departure = new ChainTrigger { Kind = ChainTriggerKind.PlayersSet, MarkerIds = [looped.Id] } };
        looped.Departure = new ChainTrigger { Kind = ChainTriggerKind.PlayersSet, MarkerIds = [other.Id] };
        // FirstContact cannot be placed on the simulated clock, so this departure is reported
        // rather than timed.
        var contact = new PlayerMarker { Position = new(0.5, 0.5), Departure = new ChainTrigger { Kind = ChainTriggerKind.TempoBeat, Anchor = TempoAnchor.FirstContact } };
        // A game-time trigger from freeze-time end with a 7 s offset can be placed directly,
        // giving the 7 s departure checked below.
        var late = new PlayerMarker { Position = new(0.6, 0.6), Departure = new ChainTrigger { Kind = ChainTriggerKind.GameTime, Anchor = TempoAnchor.FreezeTimeEnd, Offset = TimeSpan.FromSeconds(7) } };
        // The flash waits on a lineup id that no lineup has.
        var flash = new Lineup { Grenade = GrenadeType.Flash, ThrowTrigger = new ChainTrigger { Kind = ChainTriggerKind.UtilityDetonated, LineupId = Guid.NewGuid() } };
        var strat = new Strat { Layers = [new StratLayer { Markers = [first, looped, other, contact, late], Lineups = [flash] }] };

        var schedule = StratSimulationEngine.ComputeSchedule(strat, new StraightRadar(), null);

        // The expected order lists the single-marker problems first, then the missing lineup, then
        // both cycle members; the lineup issue carries no marker id.
        Assert.Equal(
            [(ChainIssueKind.MissingTriggerMarker, first.Id), (ChainIssueKind.UnsimulableAnchor, contact.Id), (ChainIssueKind.MissingTriggerLineup, null),
             (ChainIssueKind.DependencyCycle, looped.Id), (ChainIssueKind.DependencyCycle, other.Id)],
            schedule.Issues.Select(issue => (issue.Kind, issue.MarkerId)));
        Assert.Equal(flash.Id, schedule.Issues[2].LineupId);
        Assert.Equal(TimeSpan.FromSeconds(7), schedule.SequenceCheckpoints[0].Arrivals.Single(arrival => arrival.MarkerId == late.Id).Departure);
        // No spawns were passed, so no marker runs and none can be named slowest.
        Assert.Null(schedule.SequenceCheckpoints[0].SlowestMarkerId);
    }

    [Fact]
    public void BombPlantAnchorsWaitForTheCarrierToReachThePlantSpot()
    {
        var carrier = new PlayerMarker { Position = new(0.5, 0.5), CarriesBomb = true };
        // postPlant comes before the carrier in the layer, so the plant anchor has to be resolved
        // independently of marker order.
        var postPlant = new PlayerMarker { Position = new(0.5, 0.5), Departure = new ChainTrigger { Kind = ChainTriggerKind.TempoBeat, Anchor = TempoAnchor.BombPlanted, Offset = TimeSpan.FromSeconds(1) } };
        var strat = new Strat
        {
            Layers = [new StratLayer { Markers = [postPlant, carrier], BombPlant = new(0.5, 0.5), Duration = TimeSpan.FromSeconds(20) }],
        };

        // The carrier runs 0.4 from the only spawn (0.5, 0.1) to the plant spot, which takes 4 s.
        var result = StratSimulationEngine.Simulate(strat, new StraightRadar(), new MapSpawns([new(0.5, 0.1)], []));

        Assert.Equal(4, result.BombPlantTime!.Value.TotalSeconds, 3);
        // The post-plant departure is the 4 s plant plus its 1 s offset.
        Assert.Equal(5, result.SequenceCheckpoints[0].Arrivals.Single(arrival => arrival.MarkerId == postPlant.Id).Departure.TotalSeconds, 3);
    }

    [Fact]
    public void UtilityEffectsAreActiveOverTheirSpanAndFadeAtTheEnd()
    {
        var smoke = new UtilityBloomEffect { Type = GrenadeType.Smoke, StartTime = TimeSpan.FromSeconds(10), Duration = TimeSpan.FromSeconds(18) };

        Assert.False(smoke.IsActiveAt(TimeSpan.FromSeconds(9.9)));
        Assert.Equal(1, smoke.OpacityAt(TimeSpan.FromSeconds(10)));
        // Half a second before the end the opacity has fallen to 0.5, and at exactly 28 s the
        // effect still counts as active, so its end is inclusive; just past it the opacity is 0.
        Assert.Equal(0.5, smoke.OpacityAt(TimeSpan.FromSeconds(27.5)), 3);
        Assert.True(smoke.IsActiveAt(TimeSpan.FromSeconds(28)));
        Assert.Equal(0, smoke.OpacityAt(TimeSpan.FromSeconds(28.1)));
        Assert.True(UtilityBloomEffect.HasLastingArea(GrenadeType.Molotov));
        Assert.False(UtilityBloomEffect.HasLastingArea(GrenadeType.Flash));

        var flight = new UtilityFlightEffect { ThrowTime = TimeSpan.FromSeconds(1), AirTime = TimeSpan.FromSeconds(2) };
        // The flight spans 1 s to 3 s, with the start included and the end excluded.
        Assert.Equal([false, true, false], new[] { 0.5, 1, 3 }.Select(seconds => flight.IsInFlightAt(TimeSpan.FromSeconds(seconds))));
    }

    [Fact]
    public void TemposAreTheLayerStartsOnTheClockUnlessTheLayerNamesItsOwn()
    {
        List<StratLayer> layers =
        [
            new() { Duration = TimeSpan.FromSeconds(20) },
            new() { Duration = TimeSpan.FromSeconds(75) },
            new() { Tempo = "post-plant" },
        ];

        // Each entry is the sum of the durations of the layers before it: 0, 20, and 20 + 75 = 95.
        Assert.Equal([0d, 20, 95], StratTempo.ElapsedBefore(layers));
        // Timed playback prints each layer's start as m:ss unless the layer names its own tempo.
        Assert.Equal(["0:00", "0:20", "post-plant"], StratTempo.Resolve(layers, StratPlayback.Timed));
        // Compressed playback leaves the unnamed layers blank.
        Assert.Equal(["", "", "post-plant"], StratTempo.Resolve(layers, StratPlayback.Compressed));
        // Fractional seconds are dropped: 95.9 s prints as 1 min 35 s.
        Assert.Equal("1:35", StratTempo.Format(95.9));
    }
}

using System.Text.Json;
using CS2Playbook.Core.Documents;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;
using CS2Playbook.Core.Teams;
using Xunit;

namespace CS2Playbook.Core.Tests;

public class CoreModelTests
{
    [Fact]
    public void SettingsStratAndMatchSurviveAJsonRoundTrip()
    {
        var settings = new PlaybookSettings
        {
            Language = "en",
            ServerUrl = "http://127.0.0.1:5000",
            MemberKind = TeamMemberKind.Staff,
            HomeWidgets = [HomeWidgetType.Roster, HomeWidgetType.TeamPulse],
            HomeTrendsMetric = TeamTrendMetric.Adr,
            MapLayers = new MapLayerPreferences { Variant = MapRadarVariant.Terrain, ShowVisionCones = true },
            StratBookmarks = [new StratBookmark { StratId = Guid.NewGuid(), IsFavourite = true }],
            TeamRoleNames = ["Entry", "Lurk"],
            PlaybackSpeed = 1.5,
        };
        settings.ChooseRole(Side.CounterTerrorist, PlayerRole.Awp);
        settings.ConfirmTeamPlace("team-1", Side.CounterTerrorist);

        var strat = new Strat { Name = "A split", MapId = "de_mirage", Playback = StratPlayback.RealTime };
        strat.Roster[0].Nickname = "ropz";
        var marker = new PlayerMarker
        {
            Side = Side.Terrorist, Role = PlayerRole.PlayerA, Task = RoundTask.Entry,
            Position = new NormalizedPoint(0.25, 0.75),
            Departure = new ChainTrigger { Kind = ChainTriggerKind.GameTime, Anchor = TempoAnchor.FreezeTimeEnd, Offset = TimeSpan.FromSeconds(3) },
        };
        strat.Layers.Add(new StratLayer
        {
            Markers = [marker],
            Shapes = [new DrawingShape { Kind = ShapeKind.Arrow, Points = [new(0.1, 0.2), new(0.3, 0.4)] }],
            Lineups = [new Lineup { Grenade = GrenadeType.Molotov, Technique = ThrowTechnique.JumpThrow, ThrowerId = marker.Id }],
            BombPlant = new NormalizedPoint(0.5, 0.5),
        });

        var match = new Match { MapId = "de_nuke", ScoreTeam = 13, ScoreOpponent = 9, PerspectiveAnnotatedAt = DateTimeOffset.UnixEpoch };
        match.PlayerStats.Add(new PlayerMatchStats { SteamId = "1", Nickname = "a", IsTrackedTeam = true, Kills = 20, Rating = 1.2, Rank = 15000 });
        match.Rounds.Add(new Round
        {
            Number = 1, EndReason = RoundEndReason.BombDefused, TeamBuyType = RoundBuyType.Pistol, WonByTrackedTeam = true,
            Sides = [new RoundPlayerSide("1", Side.CounterTerrorist)],
            Events = [new RoundEvent { Type = RoundEventType.Kill, Timestamp = TimeSpan.FromSeconds(12), AttackerSteamId = "1", IsHeadshot = true }],
            UtilityThrows = [new UtilityThrowEvent { SteamId = "1", Type = GrenadeType.Smoke }],
            ReplayTicks = [new ReplayTickFrame { Players = [new ReplayPlayerState { PlayerId = "1", Position = new(0.5, 0.5) }] }],
        });
        match.StratExecutions.Add(new StratExecution { RoundNumber = 1, StratId = strat.Id });

        var settingsBack = AssertRoundTrip(settings);
        Assert.Equal(PlayerRole.Awp, settingsBack.RoleFor(Side.CounterTerrorist));
        Assert.True(settingsBack.HasConfirmedTeamPlace("team-1", Side.CounterTerrorist));
        Assert.Equal(GrenadeType.Molotov, AssertRoundTrip(strat).Layers[0].Lineups[0].Grenade);
        Assert.Equal(Side.CounterTerrorist, AssertRoundTrip(match).Rounds[0].Sides[0].Side);
    }

    [Fact]
    public void RoundTimelineListsKillsAndBombEventsAndCountsUntradedDeaths()
    {
        var match = new Match
        {
            PlayerStats =
            [
                new PlayerMatchStats { SteamId = "t1", Nickname = "Ace", IsTrackedTeam = true },
                new PlayerMatchStats { SteamId = "t2", Nickname = "Bee", IsTrackedTeam = true },
                new PlayerMatchStats { SteamId = "t3", Nickname = "Cid", IsTrackedTeam = true },
                new PlayerMatchStats { SteamId = "o1", Nickname = "Dan" },
                new PlayerMatchStats { SteamId = "o2", Nickname = "Eve" },
            ],
        };
        var window = MatchStatsCalculator.TradeWindow;
        var round = new Round
        {
            Sides = [new RoundPlayerSide("t1", Side.Terrorist), new RoundPlayerSide("o2", Side.CounterTerrorist)],
            Events =
            [
                // Listed out of order: the timeline sorts by time.
                new RoundEvent { Type = RoundEventType.BombDefused, Timestamp = TimeSpan.FromSeconds(80), AttackerSteamId = "o2" },
                Kill(10, "o1", "t1"),
                Kill(10 + window.TotalSeconds, "t2", "o1"),                  // traded at the window's edge
                Kill(30, "o2", "t2"),
                Kill(30 + window.TotalSeconds + 1, "t3", "o2"),              // too late to trade
                new RoundEvent { Type = RoundEventType.BombPlanted, Timestamp = TimeSpan.FromSeconds(50), AttackerSteamId = "t3" },
            ],
        };

        var timeline = RoundTimelineCalculator.Compute(match, round);

        Assert.Equal(
            [TimelineEntryKind.Kill, TimelineEntryKind.Kill, TimelineEntryKind.Kill, TimelineEntryKind.Kill,
             TimelineEntryKind.BombPlanted, TimelineEntryKind.BombDefused],
            timeline.Entries.Select(entry => entry.Kind));
        Assert.Equal([false, false, true, false], timeline.Entries.Take(4).Select(entry => entry.IsUntradedTrackedDeath));
        Assert.Equal(("Dan", "Ace", Side.Terrorist), (timeline.Entries[0].ActorNickname, timeline.Entries[0].VictimNickname, timeline.Entries[0].VictimSide));
        Assert.Equal(("Cid", true), (timeline.Entries[4].ActorNickname, timeline.Entries[4].ActorIsTracked));
        Assert.Equal((2, 2, 1), (timeline.KillsFor, timeline.KillsAgainst, timeline.UntradedDeaths));
    }

    [Fact]
    public void MarkdownInlineParserYieldsTextBoldItalicAndLinks()
    {
        var strat = Guid.NewGuid();

        var inlines = MarkdownInlineParser.Parse($"Go **fast** then *slow*, see [exec](strat:{strat:N}) or [demo](https://example.org/d)");

        Assert.Equal(
            [MarkdownInlineKind.Text, MarkdownInlineKind.Bold, MarkdownInlineKind.Text, MarkdownInlineKind.Italic,
             MarkdownInlineKind.Text, MarkdownInlineKind.InternalLink, MarkdownInlineKind.Text, MarkdownInlineKind.ExternalLink],
            inlines.Select(inline => inline.Kind));
        Assert.Equal(("exec", $"strat:{strat:N}"), (inlines[5].Text, inlines[5].Url));
        Assert.Equal("fast", inlines[1].Text);
    }

    private static RoundEvent Kill(double seconds, string attacker, string victim) => new()
    {
        Type = RoundEventType.Kill, Timestamp = TimeSpan.FromSeconds(seconds), AttackerSteamId = attacker, VictimSteamId = victim,
    };

    /// <summary>Writes, reads back and writes again: the two documents must be the same.</summary>
    private static T AssertRoundTrip<T>(T value)
    {
        var json = JsonSerializer.Serialize(value);
        var back = JsonSerializer.Deserialize<T>(json)!;
        Assert.Equal(json, JsonSerializer.Serialize(back));
        return back;
    }
}

/*
 * Exercises the match-level calculators and helpers: faceoff, highlights and narrative summaries,
 * annotation reconciling, perspective orientation, known-player collection, team analytics, player
 * profiles and rank scales. Most tests build a small two-against-two match through Duel, with
 * fixed player lines and a score counted from the rounds the tracked team won. Rounds are built by
 * Round and Kill from timed kill events. Each test checks exact numbers that follow from those
 * fixed lines, so changing one stat in Duel shifts expectations in several tests at once.
 */
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;
using CS2Playbook.Core.Teams;
using Xunit;

namespace CS2Playbook.Core.Tests;

public class MatchCalculatorTests
{
    /// <summary>Two against two: "a" and "b" tracked, "x" and "y" the opponents.</summary>
    private static Match Duel(params Round[] rounds) => new()
    {
        MapId = "de_nuke",
        PlayedAt = DateTimeOffset.UnixEpoch,
        ScoreTeam = rounds.Count(round => round.WonByTrackedTeam),
        ScoreOpponent = rounds.Count(round => !round.WonByTrackedTeam),
        PlayerStats =
        [
            new() { SteamId = "a", Nickname = "A", IsTrackedTeam = true, Rating = 1.1, Kills = 20, FirstKills = 4, EnemiesFlashed = 3, TeammatesFlashed = 5, EnemyBlindSeconds = 6 },
            new() { SteamId = "b", Nickname = "B", IsTrackedTeam = true, Rating = 0.8, Kills = 10, FirstKills = 1, EnemiesFlashed = 2 },
            new() { SteamId = "x", Nickname = "X", Rating = 1.4, Kills = 25, FirstKills = 2, EnemiesFlashed = 9, TeammatesFlashed = 1, EnemyBlindSeconds = 20 },
            new() { SteamId = "y", Nickname = "Y", Rating = 0.9, Kills = 5 },
        ],
        Rounds = [.. rounds],
    };

    /// <summary>
    /// Round events in these tests carry only a time, an attacker and a victim, so the trade,
    /// multi-kill and clutch figures asserted below come from the order and spacing of these kills
    /// alone.
    /// </summary>
    private static RoundEvent Kill(double seconds, string attacker, string victim) =>
        new() { Type = RoundEventType.Kill, Timestamp = TimeSpan.FromSeconds(seconds), AttackerSteamId = attacker, VictimSteamId = victim };

    /// <summary>
    /// Duel counts WonByTrackedTeam into the score, so each round passed here adds one point to
    /// exactly one side.
    /// </summary>
    private static Round Round(int number, bool won, params RoundEvent[] kills) =>
        new() { Number = number, WonByTrackedTeam = won, Events = [.. kills] };

    [Fact]
    public void FaceoffPutsEachLeaderOnItsSideAndFlagsBadLeads()
    {
        // Round 1: x kills a, b trades x at once and wins the clutch. Round 2: a double kill by a.
        var match = Duel(
            Round(1, true, Kill(10, "x", "a"), Kill(12, "b", "x"), Kill(30, "b", "y")),
            Round(2, true, Kill(5, "a", "x"), Kill(9, "a", "y")));

        var faceoff = MatchFaceoffCalculator.Compute(match);
        FaceoffRow Row(FaceoffMetric metric) => faceoff.Rows.Single(row => row.Metric == metric);

        Assert.True(faceoff.HasBothTeams);
        // Team 5 is a's 4 first kills plus b's 1; the opponents' 2 are all x's, since y has none.
        Assert.True(Row(FaceoffMetric.OpeningDuels) is { Team: 5, Opponent: 2, TeamLeads: true, OpponentLeads: false });
        // Here 9 enemies flashed against 5 puts the opponent ahead without a bad lead, while on
        // the next row 5 friendly flashes against 1 does count as a bad lead.
        Assert.True(Row(FaceoffMetric.EnemiesFlashed) is { Team: 5, Opponent: 9, OpponentLeads: true, OpponentLeadsBadly: false });
        Assert.True(Row(FaceoffMetric.FriendlyFlashes) is { TeamLeads: true, TeamLeadsBadly: true });
        // a's only death, at 10 s, is answered by b killing x at 12 s, so 1 of 1 tracked deaths is
        // traded. No opponent death is followed by a kill on its killer, which gives 0.
        Assert.True(Row(FaceoffMetric.TradeRate) is { Team: 100, Opponent: 0 });
        // b's two kills in round 1 and a's two in round 2 make two multi-kill rounds for the team
        // and none for the opponent.
        Assert.True(Row(FaceoffMetric.MultiKills) is { Team: 2, Opponent: 0 });
        // After a dies at 10 s, b is alone against x and y and still wins round 1, which is the
        // single clutch.
        Assert.True(Row(FaceoffMetric.Clutches) is { IsMeasured: true, Team: 1, Opponent: 0 });
        // TeamShare is the team's value over both sides: 5 / (5 + 9) ≈ 0.357, checked to three
        // decimals.
        Assert.Equal(5d / 14, Row(FaceoffMetric.EnemiesFlashed).TeamShare, 3);
        // Nobody recorded unused utility: the row stays unmeasured and draws no insight.
        Assert.False(Row(FaceoffMetric.WastedUtility).IsMeasured);
        // Exactly one insight is produced, about flashes; its secondary values are the enemy blind
        // seconds, 6 from a and 20 from x.
        var insight = Assert.Single(faceoff.Insights);
        Assert.Equal((FaceoffInsightKind.Flashes, 5d, 9d, 6d, 20d), (insight.Kind, insight.Team, insight.Opponent, insight.TeamSecondary, insight.OpponentSecondary));

        // With no rounds, the trade-rate and clutch rows have no events to work from and report
        // themselves unmeasured.
        var noRounds = MatchFaceoffCalculator.Compute(Duel());
        Assert.False(noRounds.Rows.Single(row => row.Metric == FaceoffMetric.TradeRate).IsMeasured);
        Assert.False(noRounds.Rows.Single(row => row.Metric == FaceoffMetric.Clutches).IsMeasured);
    }

    [Fact]
    public void HighlightsRankTheLobbyAndNameEachLeader()
    {
        // Uses only round 1 of the faceoff match: the same player lines, one traded death and one
        // clutch.
        var match = Duel(Round(1, true, Kill(10, "x", "a"), Kill(12, "b", "x"), Kill(30, "b", "y")));

        var highlights = MatchHighlightsCalculator.Compute(match);
        LeaderTile Tile(LeaderCategory category) => highlights.Leaders.Single(tile => tile.Category == category);

        // The MVP and runners-up follow Rating across the whole lobby, tracked or not: x 1.4, then
        // a 1.1, y 0.9 and b 0.8.
        Assert.Equal("x", highlights.Mvp?.SteamId);
        Assert.Equal(["a", "y", "b"], highlights.RunnersUp.Select(player => player.SteamId));
        // a is the best tracked player and sits second in that lobby order.
        Assert.Equal(("a", 2), (highlights.BestTracked?.SteamId, highlights.BestTrackedLobbyRank));
        Assert.Equal(("x", 25d), (Tile(LeaderCategory.Kills).Player?.SteamId, Tile(LeaderCategory.Kills).Value));
        // a's only death was traded, which gives the 100 that tops TradeRate; the tile's kind
        // marks the value as a percentage rather than a count.
        Assert.Equal(("a", 100d, LeaderValueKind.Percentage), (Tile(LeaderCategory.TradeRate).Player?.SteamId, Tile(LeaderCategory.TradeRate).Value, Tile(LeaderCategory.TradeRate).Kind));
        // b, who won round 1 alone, leads ClutchRate; x, with 9 enemies flashed, leads
        // FlashingOpponents.
        Assert.Equal("b", Tile(LeaderCategory.ClutchRate).Player?.SteamId);
        Assert.Equal("x", Tile(LeaderCategory.FlashingOpponents).Player?.SteamId);
        // No player line sets unused utility or utility damage, so both tiles stay unmeasured.
        Assert.False(Tile(LeaderCategory.UnusedUtility).IsMeasured);
        Assert.False(Tile(LeaderCategory.UtilityDamage).IsMeasured);

        // A default match has no players; every leader tile is then unmeasured instead of the call
        // failing.
        var empty = MatchHighlightsCalculator.Compute(new Match());
        Assert.False(empty.HasPlayers);
        Assert.All(empty.Leaders, tile => Assert.False(tile.IsMeasured));
    }

    [Fact]
    public void NarrativeTellsStreaksTheSecondHalfDropAndTheBusiestOpener()
    {
        // Rounds 1-6 won, 7-12 split, 13-17 lost, 18 won: a first half won 9-3, a second half lost 1-5.
        var match = Duel([.. Enumerable.Range(1, 18).Select(number => Round(number, number <= 6 || number is 8 or 10 or 12 or 18))]);
        // Giving a 6 first deaths on top of 4 first kills makes 10 opening duels, far more than
        // b's 1, x's 2 or y's 0, with a 4-10 record.
        match.PlayerStats[0].FirstDeaths = 6;

        var notes = MatchNarrativeCalculator.Compute(match);

        // Assert.Equal on the list checks order as well as content. Streaks carry their length and
        // their first and last rounds. The drop note's 1 and 6 match one win among the six
        // second-half rounds. The opening note names a by nickname with 4 of 10 duels won. The
        // boolean is true only for the winning streak.
        Assert.Equal(
            [
                new NarrativeNote(NarrativeKind.WinningStreak, true, 6, FirstRound: 1, LastRound: 6),
                new NarrativeNote(NarrativeKind.LosingStreak, false, 5, FirstRound: 13, LastRound: 17),
                new NarrativeNote(NarrativeKind.SecondHalfDrop, false, 1, 6),
                new NarrativeNote(NarrativeKind.OpeningDuels, false, 4, 10, Player: "A"),
            ],
            notes);
        // A default match, with no rounds and no players, yields no notes at all.
        Assert.Empty(MatchNarrativeCalculator.Compute(new Match()));
    }

    [Fact]
    public void ReconcileTakesEachLaterAnnotationFromTheCopies()
    {
        // All stamps are offsets from one base time, so only their order matters: older at +1 h,
        // match at +2 h, newer at +3 h.
        var at = DateTimeOffset.UnixEpoch;
        // The tracked side, the buy types and the won flag of this round are checked again after
        // the swap.
        var match = Duel(new Round { Number = 1, WonByTrackedTeam = true, TrackedSide = Side.Terrorist, TeamBuyType = RoundBuyType.Pistol, OpponentBuyType = RoundBuyType.Eco });
        MatchAnnotations.Touch(match, AnnotationKind.OpponentName, at.AddHours(2));
        // The match's own OpponentName, stamped at +2 h, has to outlast the older copy's value
        // stamped at +1 h.
        match.OpponentName = "kept";

        var older = Duel();
        older.OpponentName = "older";
        MatchAnnotations.Touch(older, AnnotationKind.OpponentName, at.AddHours(1));
        var newer = Duel();
        // newer shows the same game from the other team's view, and its perspective and links are
        // stamped later than anything on match.
        MatchPerspective.Swap(newer);
        newer.StratExecutions = [new StratExecution { RoundNumber = 1, StratId = Guid.NewGuid() }];
        MatchAnnotations.Touch(newer, AnnotationKind.Links, at.AddHours(3));
        MatchAnnotations.Touch(newer, AnnotationKind.Perspective, at.AddHours(3));

        // The copies include match itself. Reconcile returns true because newer's links and
        // perspective are taken.
        Assert.True(MatchAnnotations.Reconcile(match, [older, newer, match]));

        Assert.Equal("kept", match.OpponentName);
        var link = Assert.Single(match.StratExecutions);
        // The link is copied rather than shared, and it is re-pointed at the receiving match's Id.
        Assert.NotSame(newer.StratExecutions[0], link);
        Assert.Equal(match.Id, link.MatchId);
        // The copy tracks the other team, so the match is swapped to it.
        Assert.Equal(["x", "y"], match.PlayerStats.Where(player => player.IsTrackedTeam).Select(player => player.SteamId));
        // The swap turns the won Terrorist-side round into a lost Counter-Terrorist one and
        // exchanges the buys, so the tracked team now has Eco. The score flips from 1-0 to 0-1
        // even though newer has no rounds of its own.
        Assert.True(match.Rounds[0] is { WonByTrackedTeam: false, TrackedSide: Side.CounterTerrorist, TeamBuyType: RoundBuyType.Eco });
        Assert.Equal((0, 1), (match.ScoreTeam, match.ScoreOpponent));
        Assert.Equal(at.AddHours(3), MatchAnnotations.StampOf(match, AnnotationKind.Perspective));
        // Once match carries newer's stamps, reconciling again finds nothing later and returns
        // false.
        Assert.False(MatchAnnotations.Reconcile(match, [older, newer]));
    }

    [Fact]
    public void OrientTracksTheTeamOfTheKnownPlayersUnlessSetByHand()
    {
        var match = Duel();
        // y's team becomes the tracked one; "nobody" is absent from the match and does not
        // interfere.
        MatchPerspective.Orient(match, ["y", "nobody"]);
        Assert.True(match.PlayerStats.Single(player => player.SteamId == "y").IsTrackedTeam);

        var annotated = Duel();
        // A hand-set perspective, marked by PerspectiveAnnotatedAt, keeps Orient from moving the
        // tracked team.
        annotated.PerspectiveAnnotatedAt = DateTimeOffset.UnixEpoch;
        MatchPerspective.Orient(annotated, ["y"]);
        Assert.False(annotated.PlayerStats.Single(player => player.SteamId == "y").IsTrackedTeam);

        // The same game seen from the other side keeps its identity.
        var mine = Duel();
        (mine.ScoreTeam, mine.ScoreOpponent) = (13, 7);
        var theirs = Duel();
        (theirs.MapId, theirs.ScoreTeam, theirs.ScoreOpponent) = ("DE_NUKE", 7, 13);
        // The same start time, a map id differing only in case and mirrored scores count as the
        // same game; a start one minute later does not.
        Assert.True(MatchIdentity.IsSameGame(mine, theirs));
        theirs.PlayedAt = theirs.PlayedAt.AddMinutes(1);
        Assert.False(MatchIdentity.IsSameGame(mine, theirs));
    }

    /// <summary>
    /// Throws from the call itself instead of returning a faulted task, so the offline case passes
    /// only if CollectAsync catches an exception raised at call time.
    /// </summary>
    private sealed class FailingRoster : ITeamRosterProvider
    {
        public Task<IReadOnlyList<TeamMember>> GetMembersAsync(CancellationToken cancellationToken = default) =>
            throw new HttpRequestException("offline");
    }

    private sealed class FixedRoster(params TeamMember[] members) : ITeamRosterProvider
    {
        public Task<IReadOnlyList<TeamMember>> GetMembersAsync(CancellationToken cancellationToken = default) =>
            Task.FromResult<IReadOnlyList<TeamMember>>(members);
    }

    [Fact]
    public async Task KnownPlayersAreTheRosterAndTheLocalAccountOrTheLocalAccountOffline()
    {
        // The second member has no SteamId, so it adds no id but still counts among Members; the
        // local account "me" joins the roster ids.
        var known = await KnownPlayers.CollectAsync(new FixedRoster(new TeamMember { SteamId = "1" }, new TeamMember()), "me");
        Assert.Equal(["1", "me"], known.SteamIds.Order());
        Assert.Equal(2, known.Members.Count);

        // When the roster cannot be fetched, only the local account is known and no members are
        // returned.
        var offline = await KnownPlayers.CollectAsync(new FailingRoster(), "me");
        Assert.Equal(["me"], offline.SteamIds);
        Assert.Empty(offline.Members);
    }

    [Fact]
    public void TeamAnalyticsReadsThePulseStreakSidesPistolsAndForms()
    {
        // Played overrides the date and score after Duel, so the score need not agree with the
        // rounds given.
        Match Played(int day, int team, int opponent, params Round[] rounds)
        {
            var match = Duel(rounds);
            (match.PlayedAt, match.ScoreTeam, match.ScoreOpponent) = (DateTimeOffset.UnixEpoch.AddDays(day), team, opponent);
            return match;
        }
        Round OnSide(int number, Side side, bool won, RoundBuyType buy = RoundBuyType.FullBuy) =>
            new() { Number = number, TrackedSide = side, WonByTrackedTeam = won, TeamBuyType = buy };

        // The matches are passed out of date order, and with 3 as the last argument Pulse holds
        // the three latest.
        var analytics = TeamAnalyticsCalculator.Compute(
            [
                Played(3, 13, 5, OnSide(1, Side.Terrorist, true, RoundBuyType.Pistol), OnSide(2, Side.Terrorist, false)),
                Played(1, 13, 10),
                Played(2, 5, 13, OnSide(1, Side.CounterTerrorist, false, RoundBuyType.Pistol)),
                Played(4, 13, 11),
            ],
            ["a", "zz"],
            3);

        // PlayedAt is the Unix epoch plus day days, so Day - 1 recovers day: Pulse holds days 2, 3
        // and 4, oldest first.
        Assert.Equal([2, 3, 4], analytics.Pulse.Select(match => match.PlayedAt.Day - 1));
        // Days 3 and 4 are the two latest and both were won, while day 2 was lost, so the streak
        // is 2.
        Assert.Equal(2, analytics.WinStreak);
        // The round difference is averaged over all four matches, not only Pulse: (8 + 3 − 8 + 2)
        // / 4 = 1.25.
        Assert.Equal(1.25, analytics.AverageRoundDifference, 3);
        // The two pistol rounds split one win and one loss. The Terrorist side won 1 of 2 rounds
        // and the Counter-Terrorist side 0 of 1.
        Assert.Equal((2, 0.5), (analytics.PistolRoundsPlayed, analytics.PistolWinRate));
        Assert.Equal((2, 0.5, 1, 0d), (analytics.TerroristRoundsPlayed, analytics.TerroristWinRate, analytics.CounterTerroristRoundsPlayed, analytics.CounterTerroristWinRate));
        // Players follow the given id order, and "zz", who played no match, still gets a row.
        Assert.Equal(["a", "zz"], analytics.Players.Select(form => form.SteamId));
        // Each of the four Duel matches gives a 4 first kills and no first deaths: 16 duels, all
        // won.
        Assert.True(analytics.Players[0] is { OpeningDuels: 16, OpeningDuelWinRate: 1.0, UtilityMatches: 2 });
        Assert.False(analytics.Players[1].HasAnything);
        // None of these rounds has kill events, so no clutch can be found.
        Assert.False(analytics.HasClutches);

        // An empty match list returns the shared Empty instance, whose rates are null rather than
        // zero.
        Assert.Same(TeamAnalytics.Empty, TeamAnalyticsCalculator.Compute([], ["a"], 5));
        Assert.Null(TeamAnalytics.Empty.PistolWinRate);
    }

    [Fact]
    public void PlayerProfileReadsEachMatchFromThePlayersSideWithMapsSkillsAndSeasons()
    {
        // Game builds a one-player match; fromDemo adds two bare rounds, and the trusted-damage
        // flags asserted below line up with it.
        Match Game(string map, int year, int month, int team, int opponent, string type, PlayerMatchStats line, bool fromDemo) => new()
        {
            MapId = map,
            PlayedAt = new DateTimeOffset(year, month, 10, 20, 0, 0, TimeSpan.Zero),
            ScoreTeam = team,
            ScoreOpponent = opponent,
            MatchType = type,
            PlayerStats = [line],
            Rounds = fromDemo ? [new Round { Number = 1 }, new Round { Number = 2 }] : [],
        };
        var won = Game("de_nuke", 2023, 12, 13, 5, "Premier", new()
        {
            SteamId = "a", Nickname = "latest", IsTrackedTeam = true, Kills = 20, Deaths = 10, HeadshotPercentage = 50, Rating = 1.2,
            AverageDamagePerRound = 100, FirstKills = 3, FirstDeaths = 1, UtilityDamage = 40, Rank = 15000, RankChange = 200,
            DamageByHitRegion = new() { [HitRegion.Head] = 300, [HitRegion.Chest] = 700 },
        }, fromDemo: true);
        // Seen from the other team: the player lost 8-13.
        var lost = Game("de_inferno", 2024, 3, 13, 8, "competitive", new() { SteamId = "a", Nickname = "old", Kills = 10, Deaths = 10, Rank = 12 }, fromDemo: false);
        var drawn = Game("de_nuke", 2024, 1, 12, 12, "Premier", new() { SteamId = "a", IsTrackedTeam = true, Kills = 5, Deaths = 10 }, fromDemo: false);

        // The fourth game holds only b, so a's profile comes from three games, passed in no
        // particular order.
        var profile = PlayerProfile.Build([lost, won, drawn, Game("de_nuke", 2024, 1, 1, 1, "", new() { SteamId = "b" }, true)], "a");

        // The nickname is taken from lost, the most recently played of a's games, not from the
        // line called "latest".
        Assert.Equal((3, "old"), (profile.MatchesPlayed, profile.Nickname));
        // One win among three games gives 100 / 3; a draw does not count as a win.
        Assert.Equal(100d / 3, profile.WinRate, 3);
        // These equal the won game's values alone. Its 40 utility damage over its 2 rounds gives
        // 20 per round.
        Assert.Equal((1.2, 100d, 20d), (profile.Rating, profile.AverageDamagePerRound, profile.UtilityDamagePerRound));
        // K/D sums all three games: (20 + 10 + 5) / (10 + 10 + 10). The opening win rate is 3
        // first kills out of 4 duels, 75.
        Assert.Equal((35d / 30, 75d), (profile.KillDeathRatio, profile.OpeningWinRate));
        // Matches are listed newest first: lost, drawn, won.
        Assert.Equal([lost.Id, drawn.Id, won.Id], profile.Matches.Select(match => match.MatchId));
        // lost is read from a's side: the 13-8 stored for the tracked team becomes 8-13 for a, who
        // was not on it.
        Assert.True(profile.Matches[0] is { ScoreFor: 8, ScoreAgainst: 13, Won: false, IsDraw: false, HasTrustedDamage: false });
        // Both nuke games fold into one map row with 1 win and 1 draw.
        Assert.True(profile.ByMap[0] is { MapId: "de_nuke", MatchesPlayed: 2, Wins: 1, Draws: 1, Losses: 0, HasTrustedDamage: true });
        Assert.False(profile.ByMap[1].HasTrustedDamage);
        // Hit regions become percentages of their total: 300 and 700 out of 1000.
        Assert.Equal([new HitRegionShare(HitRegion.Head, 30), new HitRegionShare(HitRegion.Chest, 70)], profile.RelevantDamageShare);

        PlayerSkillScore Skill(PlayerSkill skill) => profile.Skills.Single(score => score.Skill == skill);
        // The opening skill score equals the 75 opening win rate, and 75 falls in the Trusted band
        // that starts at 60.
        Assert.Equal(75d, Skill(PlayerSkill.Opening).Score);
        Assert.Equal(PlayerSkillGrade.Trusted, Skill(PlayerSkill.Opening).Grade);
        Assert.False(Skill(PlayerSkill.Positioning).HasValue);
        Assert.False(Skill(PlayerSkill.Aim).HasDelta);

        // won and drawn fall in season 2 and lost in season 3; seasons without games are not
        // listed.
        Assert.Equal([2, 3], profile.Seasons.Select(season => season.Number));
        var winter = profile.Seasons[0];
        Assert.Equal((new DateTimeOffset(2023, 11, 1, 0, 0, 0, TimeSpan.Zero), new DateTimeOffset(2024, 2, 29, 0, 0, 0, TimeSpan.Zero)), (winter.Start, winter.End));
        // Both season-2 games are Premier; one win and one draw give 50.
        Assert.Equal((2, 2, 50d), (winter.MatchesPlayed, winter.PremierMatchesPlayed, winter.WinRate));
        // Only won carries a Premier rank, so the timeline has one point with its rating and its
        // change.
        Assert.Equal([new PremierRatingPoint(won.PlayedAt, 15000, 200)], winter.PremierTimeline);
        Assert.Equal([new PlayerSeasonPlatformRank(MatchPlatform.Premier, 15000, 15000)], winter.Platforms);
        // Rank 12 is a skill-group value, so it is kept per map under competitive play.
        Assert.Equal([new PlayerSeasonMapRank("de_inferno", 12)], profile.Seasons[1].CompetitiveMaps);
        Assert.True(profile.Seasons[1].Platforms.Single() is { Platform: MatchPlatform.Competitive, HasRank: true });

        // No matches give an empty profile rather than an exception.
        Assert.Equal(0, PlayerProfile.Build([], "a").MatchesPlayed);
    }

    [Fact]
    public void RanksReadAsSkillGroupsUpToEighteenAndGradesFollowTheirBands()
    {
        // null and 0 mean no rank, 18 is still a skill group, and 19 or above reads as a Premier
        // rating.
        Assert.Equal([RankKind.None, RankKind.None, RankKind.SkillGroup, RankKind.Premier],
            new int?[] { null, 0, 18, 19 }.Select(RankScale.KindOf));
        // Rank 0 has an empty name rather than a placeholder.
        Assert.Equal(("The Global Elite", "GN1", ""), (RankScale.NameOf(18), RankScale.ShortNameOf(7), RankScale.NameOf(0)));
        // 60 is the lowest Trusted score, and 59.9 already grades Average.
        Assert.Equal([PlayerSkillGrade.Trusted, PlayerSkillGrade.Average, PlayerSkillGrade.Concerning, PlayerSkillGrade.Avoid],
            new[] { 60, 59.9, 44, 10 }.Select(PlayerSkillScore.GradeOf));
    }
}

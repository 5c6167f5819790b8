/*
 * Checks the team-level calculators: the KPI record and trend windows, per-map records, per-player
 * trend rows, half scores, roster seating and role normalization, moving the local account between
 * sides, custom role names, role coverage, crest colour and initials, and the strat review queue.
 * The Played helper builds matches whose order comes from day offsets. Each test asserts figures
 * traced by hand from its inputs.
 */
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Strats;
using CS2Playbook.Core.Teams;
using Xunit;

namespace CS2Playbook.Core.Tests;

public class TeamCalculatorTests
{
    /// <summary>
    /// PlayedAt counts days from the Unix epoch, so the day argument alone orders the matches from
    /// oldest to newest.
    /// </summary>
    private static Match Played(int team, int opponent, int day, string map = "de_mirage", params PlayerMatchStats[] players) => new()
    {
        MapId = map,
        ScoreTeam = team,
        ScoreOpponent = opponent,
        PlayedAt = DateTimeOffset.UnixEpoch.AddDays(day),
        PlayerStats = [.. players],
    };

    [Fact]
    public void TeamKpiCountsTheRecordAndComparesTheLatestWindowWithTheOneBefore()
    {
        // The newest two were won, the two before lost or drawn: the trend is +100 %.
        Match[] matches = [Played(5, 13, 1), Played(10, 13, 2), Played(13, 13, 3), Played(13, 7, 4), Played(13, 11, 5)];

        // The record is two losses (5–13, 10–13), one draw and two wins, and the round
        // differential is (−8 − 3 + 0 + 6 + 2) / 5 = −0.6. With a window of 2, the latest window
        // (days 4 and 5) is all wins and the one before (days 2 and 3) has none.
        var kpi = TeamKpiCalculator.Compute(matches, 2);

        Assert.Equal((5, 2, 2, 1), (kpi.MatchesPlayed, kpi.Wins, kpi.Losses, kpi.Draws));
        Assert.Equal(0.4, kpi.WinRate, 3);
        Assert.Equal(-0.6, kpi.RoundDifferentialPerMatch, 3);
        Assert.True(kpi.ComparableWindows);
        Assert.Equal(1.0, kpi.Trend, 3);

        // With no matches every figure is zero and the windows are not comparable.
        var empty = TeamKpiCalculator.Compute([], 5);
        Assert.Equal((0, 0d, false, 0d), (empty.MatchesPlayed, empty.WinRate, empty.ComparableWindows, empty.Trend));
        // A window of 3 needs 6 matches for two full windows and only 5 exist, so the windows are
        // not comparable.
        Assert.False(TeamKpiCalculator.Compute(matches, 3).ComparableWindows);
    }

    [Fact]
    public void MapRecordsGroupEachMapWithItsDrawsMostPlayedFirst()
    {
        // Map ids group regardless of case, and the match with an empty map id is left out.
        var records = TeamPerformanceCalculator.MapRecords(
            [Played(13, 5, 1, "de_nuke"), Played(13, 5, 2, "de_inferno"), Played(5, 13, 3, "DE_INFERNO"), Played(12, 12, 4, "de_inferno"), Played(1, 1, 5, "")]);

        Assert.Equal(["de_inferno", "de_nuke"], records.Select(record => record.MapId));
        // Inferno has a win, a loss and a 12–12 draw; nuke's single match puts it second.
        Assert.Equal((1, 1, 1, 3), (records[0].Wins, records[0].Losses, records[0].Draws, records[0].MatchesPlayed));
        // Draws stay in the denominator: 1 win out of 3 matches.
        Assert.Equal(1d / 3, records[0].WinShare, 3);
    }

    [Fact]
    public void TrendRowsGiveTheRecentWindowAndItsMoveForRosterPlayersWhoPlayed()
    {
        // 20 kills over 10 deaths gives the K/D of 2 asserted below.
        PlayerMatchStats Line(double adr) => new() { SteamId = "7", Nickname = "mezii", AverageDamagePerRound = adr, Kills = 20, Deaths = 10 };
        Match[] matches = [Played(13, 5, 1, players: Line(60)), Played(13, 5, 2, players: Line(70)), Played(13, 5, 3, players: Line(90)), Played(13, 5, 4, players: Line(100))];

        // With a window of 2, the recent ADR is (90 + 100) / 2 = 95 against (60 + 70) / 2 = 65
        // before, a move of 30. Roster id 8 never played and gets no row.
        var rows = TeamTrendCalculator.Compute(matches, ["7", "8"], TeamTrendMetric.Adr, 2);

        var row = Assert.Single(rows);
        Assert.Equal(("mezii", 95d, 30d), (row.Nickname, row.Value, row.Delta));
        Assert.Equal(2d, TeamTrendCalculator.Compute(matches, ["7"], TeamTrendMetric.KillDeath, 5)[0].Value);
        // With a window larger than the four-match history there is nothing to compare against, so
        // the delta is 0.
        Assert.Equal(0d, TeamTrendCalculator.Compute(matches, ["7"], TeamTrendMetric.Adr, 5)[0].Delta);
    }

    [Fact]
    public void HalvesSplitAfterRoundTwelveAndSidesOpposite()
    {
        // Every fourth round is lost: rounds 4, 8 and 12 within the first twelve, and round 16
        // after them.
        var match = new Match
        {
            Rounds = [.. Enumerable.Range(1, 16).Select(number => new Round { Number = number, WonByTrackedTeam = number % 4 != 0 })],
        };

        // Rounds 1–12 give 9 won and 3 lost; rounds 13–16 give 3 won and 1 lost.
        Assert.Equal(new HalfScore(9, 3), MatchSummary.FirstHalf(match));
        Assert.Equal(new HalfScore(3, 1), MatchSummary.SecondHalf(match));
        Assert.Equal(Side.CounterTerrorist, MatchSummary.Opposite(Side.Terrorist));
        // A match with no score set counts as a draw.
        Assert.True(MatchSummary.IsDraw(new Match()));
    }

    [Fact]
    public void RosterSeatsMembersOnTheirDeclaredPlacesAndSkipsStaff()
    {
        // The staff member declares a T place but is not seated, and the player without a declared
        // place ends up on PlayerA.
        TeamMember[] members =
        [
            new() { SteamId = "1", Nickname = "awper", RoleTerrorist = PlayerRole.Awp },
            new() { SteamId = "2", Nickname = "coach", Kind = TeamMemberKind.Staff, RoleTerrorist = PlayerRole.PlayerA },
            new() { SteamId = "3", Nickname = "fresh" },
        ];

        var roster = TeamRoster.CreateFrom(members);

        var terrorists = roster.Where(slot => slot.Side == Side.Terrorist).ToList();
        // Five T seats exist even though only two players are seated.
        Assert.Equal(5, terrorists.Count);
        Assert.Equal("1", terrorists.Single(slot => slot.Role == PlayerRole.Awp).SteamId);
        Assert.Equal("3", terrorists.Single(slot => slot.Role == PlayerRole.PlayerA).SteamId);
        Assert.DoesNotContain(roster, slot => slot.SteamId == "2");
        // Nobody declared a CT place, so both players fill the first CT seats in roster order.
        Assert.Equal(["1", "3", "", "", ""], roster.Where(slot => slot.Side == Side.CounterTerrorist).Select(slot => slot.SteamId));
        Assert.NotEqual(TeamRoster.ColorFor(Side.Terrorist), TeamRoster.ColorFor(Side.CounterTerrorist));
    }

    [Fact]
    public void NormalizeRolesHandsDuplicateAndRiflerSeatsTheFreePlaces()
    {
        var roster = TeamRoster.CreateDefault();
        var terrorists = roster.Where(slot => slot.Side == Side.Terrorist).ToList();
        // Seat 1 now repeats seat 0's PlayerA, and seat 3 gets Rifler, which is not one of the
        // places.
        terrorists[1].Role = PlayerRole.PlayerA;
        terrorists[3].Role = PlayerRole.Rifler;

        TeamRoster.NormalizeRoles(roster);

        // Seats 1 and 3 receive PlayerB and Awp, the places left free, while the other seats keep
        // theirs.
        Assert.Equal([PlayerRole.PlayerA, PlayerRole.PlayerB, PlayerRole.Central, PlayerRole.Awp, PlayerRole.Floater],
            terrorists.Select(slot => slot.Role));
    }

    [Fact]
    public void TheLocalAccountMovesToTheStratSideAndLeavesTheOther()
    {
        var roster = TeamRoster.CreateDefault();
        var ct = roster.Where(slot => slot.Side == Side.CounterTerrorist).ToList();
        // The account sits on two CT seats, 2 and 4.
        ct[2].SteamId = "me";
        ct[2].Nickname = "me";
        ct[4].SteamId = "me";

        TeamRoster.KeepAccountOnSideOnly(roster, "me", Side.Terrorist);

        // A single seat keeps the account: a T seat with the Central role and the nickname. The CT
        // seat it left has its nickname blanked.
        var holder = Assert.Single(roster, slot => slot.SteamId == "me");
        Assert.Equal((Side.Terrorist, PlayerRole.Central, "me"), (holder.Side, holder.Role, holder.Nickname));
        Assert.Equal(string.Empty, ct[2].Nickname);
    }

    [Fact]
    public void RoleNamesReadTheWireAndKeepDefaultsForBlankSlots()
    {
        // Entries are trimmed, blank and null entries become empty, and the sixth entry is
        // dropped.
        var names = TeamRoleNames.FromWire([" Entry ", "", null, "Sniper", "Lurk", "ignored"]);

        Assert.Equal(["Entry", "", "", "Sniper", "Lurk"], names.ToWire());
        Assert.False(names.IsDefault);
        // A set name wins over the fallback, and a blank slot falls back to it.
        Assert.Equal("Sniper", names.Resolve(PlayerRole.Awp, "AWP"));
        Assert.Equal("Central", names.Resolve(PlayerRole.Central, "Central"));
        // Rifler has no slot, so it has no name.
        Assert.Equal(string.Empty, names.NameFor(PlayerRole.Rifler));
        Assert.Equal(names, TeamRoleNames.FromWire(names.ToWire()));
        // A list whose names are all blank equals the defaults, and so does a null list.
        Assert.Equal(TeamRoleNames.Defaults, TeamRoleNames.FromWire(["", " "]));
        Assert.True(TeamRoleNames.FromWire(null).IsDefault);
    }

    [Fact]
    public void CoverageListsTheUnheldPlacesAndWireRolesParseByName()
    {
        // Duplicates count once and Rifler holds no place, so only Awp and PlayerA of the five
        // places are covered.
        var coverage = RoleCoverage.Compute([PlayerRole.Awp, PlayerRole.Awp, PlayerRole.PlayerA, PlayerRole.Rifler]);

        Assert.Equal((5, 2, false), (coverage.Expected, coverage.Covered, coverage.IsComplete));
        Assert.Equal([PlayerRole.PlayerB, PlayerRole.Central, PlayerRole.Floater], coverage.Missing);
        Assert.True(RoleCoverage.Compute(TeamRoleNames.Slots).IsComplete);

        // Parsing trims and ignores case, but it accepts neither numbers nor custom names.
        Assert.Equal(PlayerRole.Awp, PlayerRoleWire.Parse(" awp "));
        Assert.Null(PlayerRoleWire.Parse("1"));
        Assert.Null(PlayerRoleWire.Parse(""));
        Assert.Null(PlayerRoleWire.Parse("Sniper"));
    }

    [Fact]
    public void CrestKeepsAStoredColourElseDerivesOneAndTakesInitials()
    {
        // A stored index inside the palette is kept. Index 9 is not, and the index derived instead
        // equals the one derived when nothing is stored.
        Assert.Equal(4, TeamCrest.ColourIndexOf("team-1", 4));
        var derived = TeamCrest.ColourIndexOf("team-1", 9);
        Assert.InRange(derived, 0, TeamCrest.PaletteSize - 1);
        Assert.Equal(derived, TeamCrest.ColourIndexOf("team-1"));

        // Only the first two words give letters, upper-cased; blank text gives no initials.
        Assert.Equal("NV", TeamCrest.InitialsOf("natus vincere esports"));
        Assert.Equal("V", TeamCrest.InitialsOf("vitality"));
        Assert.Equal(string.Empty, TeamCrest.InitialsOf("  "));
    }

    [Fact]
    public void ReviewQueueHoldsStratsChangedSinceLastOpenedNewestFirst()
    {
        var now = DateTimeOffset.UnixEpoch.AddDays(10);
        StratRevision read = new(Guid.NewGuid(), "read", "de_nuke", now.AddDays(-3));
        StratRevision changed = new(Guid.NewGuid(), "changed", "de_nuke", now.AddDays(-1));
        StratRevision never = new(Guid.NewGuid(), "never", "de_nuke", now.AddDays(-2));
        // read was opened after its last change, so it drops out. changed was edited after it was
        // opened, and never has no open time, so both are queued.
        var opened = new Dictionary<Guid, DateTimeOffset> { [read.Id] = now.AddDays(-2), [changed.Id] = now.AddDays(-2) };

        var queue = StratReviewQueue.Compute([read, changed, never], id => opened.TryGetValue(id, out var at) ? at : null);

        // The newest change comes first: changed (day −1) before never (day −2).
        Assert.Equal(["changed", "never"], queue.Select(strat => strat.Name));
    }
}

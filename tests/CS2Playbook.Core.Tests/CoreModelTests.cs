/*
 * Checks three core pieces. PlaybookSettings keeps roles and confirmed team places per side.
 * RoundTimelineCalculator turns a round's events into a time-ordered timeline with kill and trade
 * counts for the tracked team. MarkdownInlineParser splits a line into text, bold, italic and link
 * runs.
 */
using CS2Playbook.Core.Documents;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Settings;
using Xunit;

namespace CS2Playbook.Core.Tests;

public class CoreModelTests
{
    [Fact]
    public void ARoleAndATeamPlaceAreKeptForTheirSideOnly()
    {
        var settings = new PlaybookSettings();
        settings.ChooseRole(Side.CounterTerrorist, PlayerRole.Awp);
        // Both calls name the counter-terrorist side only, so the terrorist side and any other
        // team must read back as unset.
        settings.ConfirmTeamPlace("team-1", Side.CounterTerrorist);

        Assert.Equal((PlayerRole.Awp, (PlayerRole?)null), (settings.RoleFor(Side.CounterTerrorist), settings.RoleFor(Side.Terrorist)));
        Assert.True(settings.HasConfirmedTeamPlace("team-1", Side.CounterTerrorist));
        Assert.False(settings.HasConfirmedTeamPlace("team-1", Side.Terrorist) || settings.HasConfirmedTeamPlace("team-2", Side.CounterTerrorist));
    }

    [Fact]
    public void RoundTimelineListsKillsAndBombEventsAndCountsUntradedDeaths()
    {
        // Ace, Bee and Cid form the tracked team and Dan and Eve are opponents; the timeline takes
        // its nicknames from these lines.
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
        // The kill times below are built from the calculator's own window, so the test keeps its
        // edges whatever length the window has.
        var window = MatchStatsCalculator.TradeWindow;
        // Only t1 and o2 are given a side here, and the first entry's victim side comes from t1's.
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
        // Dan kills Ace at 10 s and Bee kills Dan exactly one window later, so Ace's death counts
        // as traded and the edge is inclusive. Eve kills Bee at 30 s and Cid answers one second
        // past the window, leaving Bee's death the only untraded one. The other two deaths are
        // opponents'.
        Assert.Equal([false, false, true, false], timeline.Entries.Take(4).Select(entry => entry.IsUntradedTrackedDeath));
        Assert.Equal(("Dan", "Ace", Side.Terrorist), (timeline.Entries[0].ActorNickname, timeline.Entries[0].VictimNickname, timeline.Entries[0].VictimSide));
        // Entry 4 is the bomb plant, whose actor Cid is matched to his line and marked as tracked.
        Assert.Equal(("Cid", true), (timeline.Entries[4].ActorNickname, timeline.Entries[4].ActorIsTracked));
        // The kills for are Bee's and Cid's, and the kills against are Dan's and Eve's.
        Assert.Equal((2, 2, 1), (timeline.KillsFor, timeline.KillsAgainst, timeline.UntradedDeaths));
    }

    [Fact]
    public void MarkdownInlineParserYieldsTextBoldItalicAndLinks()
    {
        var strat = Guid.NewGuid();

        // The N format writes the id as 32 hex digits without dashes. A strat: link is expected to
        // come out internal and an https one external.
        var inlines = MarkdownInlineParser.Parse($"Go **fast** then *slow*, see [exec](strat:{strat:N}) or [demo](https://example.org/d)");

        Assert.Equal(
            [MarkdownInlineKind.Text, MarkdownInlineKind.Bold, MarkdownInlineKind.Text, MarkdownInlineKind.Italic,
             MarkdownInlineKind.Text, MarkdownInlineKind.InternalLink, MarkdownInlineKind.Text, MarkdownInlineKind.ExternalLink],
            inlines.Select(inline => inline.Kind));
        // The link's display text and its target are kept apart, and the punctuation between runs
        // stays as plain text.
        Assert.Equal(("exec", $"strat:{strat:N}"), (inlines[5].Text, inlines[5].Url));
        Assert.Equal("fast", inlines[1].Text);
    }

    /// <summary>
    /// Builds one kill at the given second, with attacker and victim given as steam ids of the
    /// match lines.
    /// </summary>
    private static RoundEvent Kill(double seconds, string attacker, string victim) => new()
    {
        Type = RoundEventType.Kill, Timestamp = TimeSpan.FromSeconds(seconds), AttackerSteamId = attacker, VictimSteamId = victim,
    };
}

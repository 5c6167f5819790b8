/*
 * Checks that LineupAppearances counts, per Steam id, the lineups thrown by roster slots that
 * carry one, across several strats.
 */
using CS2Playbook.Core.Strats;
using CS2Playbook.Core.Teams;
using Xunit;

namespace CS2Playbook.Core.Tests;

public class TeamLogicTests
{
    [Fact]
    public void LineupAppearancesCountsTheLineupsEachLinkedSlotThrows()
    {
        var linked = new PlayerSlot { SteamId = "7656" };
        var unlinked = new PlayerSlot();
        var strat = new Strat
        {
            Roster = [linked, unlinked],
            Layers =
            [
                new StratLayer { Lineups = [new Lineup { ThrowerId = linked.Id }, new Lineup { ThrowerId = unlinked.Id }] },
                new StratLayer { Lineups = [new Lineup { ThrowerId = linked.Id }, new Lineup()] },
            ],
        };

        // Only the linked slot's two lineups count; the unlinked slot's lineup, the lineup with no
        // thrower and the empty strat add nothing.
        var counts = LineupAppearances.Count([strat, new Strat()]);

        Assert.Equal(2, counts["7656"]);
        Assert.Single(counts);
    }
}

/*
 * Checks ComputeWinRate with xUnit: eleven matches where only the first ten should count, and an
 * empty list that should give zero.
 */
using CS2Playbook.App.Features.Home.Widgets;
using CS2Playbook.Core.Matches;
using Xunit;

public class TeamPulseWidgetViewModelTests
{
    [Fact]
    public void ComputeWinRate_uses_last_ten_matches_including_draws_and_losses()
    {
        // The first ten contain five wins, one 10-10 draw and four losses, giving 50; the eleventh
        // match is a win and would raise the rate to 55 if it were counted.
        var matches = new[]
        {
            new Match { ScoreTeam = 13, ScoreOpponent = 10 },
            new Match { ScoreTeam = 8, ScoreOpponent = 13 },
            new Match { ScoreTeam = 13, ScoreOpponent = 12 },
            new Match { ScoreTeam = 10, ScoreOpponent = 10 },
            new Match { ScoreTeam = 9, ScoreOpponent = 13 },
            new Match { ScoreTeam = 13, ScoreOpponent = 8 },
            new Match { ScoreTeam = 13, ScoreOpponent = 10 },
            new Match { ScoreTeam = 12, ScoreOpponent = 16 },
            new Match { ScoreTeam = 13, ScoreOpponent = 9 },
            new Match { ScoreTeam = 6, ScoreOpponent = 13 },
            new Match { ScoreTeam = 16, ScoreOpponent = 14 },
        };

        int winRate = TeamPulseWidgetViewModel.ComputeWinRate(matches);

        Assert.Equal(50, winRate);
    }

    [Fact]
    public void ComputeWinRate_is_zero_when_there_are_no_matches()
    {
        // An empty collection takes the early return before any division.
        int winRate = TeamPulseWidgetViewModel.ComputeWinRate([]);

        Assert.Equal(0, winRate);
    }
}

/*
 * Checks the Stats view models built from two mirage matches. PlayerTrendsViewModel builds one
 * chip per player from the local id and the roster and selects the one asked for.
 * PlayerProfileViewModel lists one player's matches and re-sorts them through SortMatchesCommand.
 */
using CS2Playbook.App.Features.Stats;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;
using Xunit;

/// <summary>
/// The Stats trends show the player asked for among the local player and the roster, and the
/// profile's match table sorts by the column picked, the same column again flipping the order.
/// </summary>
public class StatsTrendsTests
{
    /// <summary>
    /// Every match is won 13 to 9 with both players on the tracked team; only the date and the
    /// local player's kills vary.
    /// </summary>
    private static Match MatchOn(int day, int localKills) => new()
    {
        MapId = "de_mirage",
        PlayedAt = new DateTimeOffset(2025, 3, day, 20, 0, 0, TimeSpan.Zero),
        ScoreTeam = 13,
        ScoreOpponent = 9,
        PlayerStats =
        [
            new() { SteamId = "local", Nickname = "Me", IsTrackedTeam = true, Kills = localKills, Deaths = 10 },
            new() { SteamId = "mate", Nickname = "Mate", IsTrackedTeam = true, Kills = 15, Deaths = 12 },
        ],
    };

    private static readonly IReadOnlyList<Match> Matches = [MatchOn(1, 20), MatchOn(2, 10)];

    [Fact]
    public void Trends_focus_the_player_asked_for_and_list_each_player_once()
    {
        var roster = new List<TeamMember> { new() { SteamId = "mate", Nickname = "Mate" }, new() { SteamId = "local", Nickname = "Me" } };

        // The roster lists the mate first and also holds the local player, yet the chips put local
        // first and show it once. The last argument picks whose profile is open.
        var trends = new PlayerTrendsViewModel(Matches, Array.Empty<MapDefinition>(), roster, "local", "mate");

        Assert.Equal(["local", "mate"], trends.Chips.Select(chip => chip.SteamId));
        Assert.Equal("mate", trends.SelectedChip?.SteamId);
        Assert.True(trends.HasProfile);
        Assert.Equal("Mate", trends.SelectedProfile?.NicknameText);
    }

    [Fact]
    public void The_match_table_sorts_by_the_column_picked_and_flips_on_the_same_column()
    {
        var profile = new PlayerProfileViewModel(PlayerProfile.Build(Matches, "local"), Array.Empty<MapDefinition>());
        // Before any sort, the day-2 match with 10 kills comes ahead of the day-1 match with 20.
        Assert.Equal(["10", "20"], profile.Matches.Select(match => match.KillsText));

        // The first pick of Kills sorts from most to fewest, and picking it again turns the order
        // round.
        profile.SortMatchesCommand.Execute(MatchColumn.Kills);
        Assert.Equal(["20", "10"], profile.Matches.Select(match => match.KillsText));

        profile.SortMatchesCommand.Execute(MatchColumn.Kills);
        Assert.Equal(["10", "20"], profile.Matches.Select(match => match.KillsText));
    }
}

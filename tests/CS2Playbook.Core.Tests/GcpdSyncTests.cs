/*
 * Checks GcpdSyncService.ReadPage on a saved match-history table cut to one match. The left cell
 * gives the map, start time and duration. The right cell gives one line per player, and the score
 * row splits the players into two teams. A page without the scoreboard table, such as a sign-in
 * page, yields no samples.
 */
using CS2Playbook.Infrastructure.Import.Gcpd;
using Xunit;

namespace CS2Playbook.Core.Tests;

public class GcpdSyncTests
{
    /// <summary>A GCPD match-history page as saved from Steam, cut to one match of two against two.</summary>
    private const string SavedPage = """
        <table class="generic_kv_table csgo_scoreboard_root"><tbody>
        <tr><th class="col_left">Map</th><th class="col_right">Scoreboard</th></tr>
        <tr>
         <td class="val_left"><table class="csgo_scoreboard_inner_left"><tbody>
          <tr><td>Premier Mirage</td></tr>
          <tr><td>2025-03-01 19:54:31 GMT</td></tr>
          <tr><td>Wait Time: 0:31</td></tr>
          <tr><td>Match Duration: 41:24</td></tr>
         </tbody></table></td>
         <td class="val_right"><table class="csgo_scoreboard_inner_right"><tbody>
          <tr><th>Player Name</th><th>Ping</th><th>K</th><th>A</th><th>D</th><th>★</th><th>HSP</th><th>Score</th></tr>
          <tr><td class="inner_name"><div class="playerAvatar online" data-miniprofile="39734273"><a href="https://steamcommunity.com/id/ayla"><img src="a.jpg"></a></div>
            <div class="playerNickname ellipsis"><a class="linkTitle" href="https://steamcommunity.com/id/ayla">Ayla &amp; co</a></div></td>
            <td>32</td><td>21</td><td>4</td><td>15</td><td>★3</td><td>48%</td><td>52</td></tr>
          <tr><td class="inner_name"><div class="playerAvatar offline" data-miniprofile="39734274"><a href="https://steamcommunity.com/profiles/76561198000000002"><img src="b.jpg"></a></div>
            <div class="playerNickname ellipsis"><a class="linkTitle" href="https://steamcommunity.com/profiles/76561198000000002">Bora</a></div></td>
            <td>40</td><td>12</td><td>6</td><td>17</td><td>★</td><td>25%</td><td>30</td></tr>
          <tr><td colspan="8" class="csgo_scoreboard_score">13 : 9</td></tr>
          <tr><td class="inner_name"><div class="playerAvatar online" data-miniprofile="39734275"><a href="https://steamcommunity.com/profiles/76561198000000003"><img src="c.jpg"></a></div>
            <div class="playerNickname ellipsis"><a class="linkTitle" href="https://steamcommunity.com/profiles/76561198000000003">Cem</a></div></td>
            <td>28</td><td>18</td><td>2</td><td>19</td><td></td><td>61%</td><td>41</td></tr>
         </tbody></table></td>
        </tr>
        </tbody></table>
        """;

    [Fact]
    public void SavedPageBecomesMatchSamples()
    {
        var sample = Assert.Single(GcpdSyncService.ReadPage(SavedPage));

        Assert.Equal("Premier Mirage", sample.Map);
        // The GMT suffix is read as offset zero.
        Assert.Equal(new DateTimeOffset(2025, 3, 1, 19, 54, 31, TimeSpan.Zero), sample.PlayedAt);
        // The Match Duration text 41:24 is read as minutes and seconds.
        Assert.Equal(new TimeSpan(0, 41, 24), sample.Duration);
        // Both scores come from the 13 : 9 row between the two teams.
        Assert.Equal((13, 9), (sample.ScoreFirstTeam, sample.ScoreSecondTeam));
        // Ayla's link is a vanity /id/ address, yet her id is expected as 76561198000000001, which
        // is 76561197960265728 plus her data-miniprofile 39734273. The third value is 0 for rows
        // above the score row and 1 below it. Ping is dropped, and a star cell counts as its
        // number, 1 for a bare star and 0 when empty. The &amp; entity comes out as &.
        Assert.Equal(
            [
                new GcpdPlayerLine("76561198000000001", "Ayla & co", 0, 21, 4, 15, 3, 48, 52),
                new GcpdPlayerLine("76561198000000002", "Bora", 0, 12, 6, 17, 1, 25, 30),
                new GcpdPlayerLine("76561198000000003", "Cem", 1, 18, 2, 19, 0, 61, 41),
            ],
            sample.Players);
        Assert.Empty(GcpdSyncService.ReadPage("<html><body>Sign in</body></html>"));
    }
}

/*
 * Runs the hub's server-facing code against a local HubServer process started per test from a
 * copied data folder. A test may rewrite that folder before start or between calls. SocialAccount
 * reads me.json, ChatEvents streams events.txt, and FaceitApi turns rejected tokens, unknown
 * players, consent demands and a dead server into messages. The window tests run MainForm or
 * PagesController on the shared UI thread, pumping messages until the header, the report folder or
 * the page title reflect the server's data.
 */
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using FaceitHub;
using FaceitHub.Analysis;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

namespace FaceitHub.Tests;

/// <summary>The hub's jobs against the stand-in hub server on 127.0.0.1.</summary>
public class ServerTests
{
    public ServerTests() => TestEnv.Init();

    /// <summary>
    /// Holds three newline-separated JSON events: one counts event (2 messages, 1 request) and two
    /// messages. The first message is from KAAN, the signed-in nick in other letter case, which the
    /// chat test expects to be filtered out as the user's own.
    /// </summary>
    private const string Events =
        "{\"type\":\"counts\",\"data\":{\"messages\":2,\"requests\":1}}\n" +
        "{\"type\":\"message\",\"data\":{\"from\":\"KAAN\",\"text\":\"kendi mesajım\"}}\n" +
        "{\"type\":\"message\",\"data\":{\"from\":\"elif\",\"text\":\"maça var mısın?\"}}\n";

    [Fact]
    public async Task Account_refresh_reads_me_and_raises_Changed_and_a_401_raises_Expired()
    {
        // Seeds me.json before the server starts, so the first refresh sees this profile.
        using var server = new StandInServer(d => File.WriteAllText(Path.Combine(d, "me.json"), "{\"nickname\":\"kaan\",\"level\":7,\"elo\":1625}"));
        var cfg = server.Config();
        using var acct = new SocialAccount(cfg);
        int changed = 0, expired = 0;
        acct.Changed += () => changed++;
        acct.Expired += () => expired++;
        await acct.RefreshAsync();
        Assert.Equal(("kaan", 7, 1625, 1, 0), (acct.Nick, acct.Level, acct.Elo, changed, expired));

        // Changes the token on the config the account already holds, so the next refresh is
        // rejected: Nick is cleared, Changed fires a second time and Expired fires once.
        cfg.SocialToken = "not-the-servers-token-0123";
        await acct.RefreshAsync();
        Assert.Equal((null, 2, 1), (acct.Nick, changed, expired));
    }

    [Fact]
    public async Task Premium_counts_only_while_its_end_date_is_ahead()
    {
        using var server = new StandInServer();
        using var acct = new SocialAccount(server.Config());
        // Rewrites me.json on the running server and then refreshes, so each case is read without
        // a restart.
        async Task<bool> With(string fields)
        {
            File.WriteAllText(Path.Combine(server.Data, "me.json"), "{\"nickname\":\"kaan\"" + fields + "}");
            await acct.RefreshAsync();
            return acct.HasPremium;
        }
        // Premium needs a tier plus a premiumUntil in Unix seconds after now. No date gives false,
        // a date 60 s past gives false, and one 3600 s ahead gives true.
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        Assert.False(await With(",\"premium\":\"pro\""));
        Assert.False(await With($",\"premium\":\"pro\",\"premiumUntil\":{now - 60}"));
        Assert.True(await With($",\"premium\":\"pro\",\"premiumUntil\":{now + 3600}"));
    }

    [Fact]
    public void Chat_events_become_counts_and_messages_but_not_ones_own()
    {
        using var server = new StandInServer(d => File.WriteAllText(Path.Combine(d, "events.txt"), Events));
        using var chat = new ChatEvents(server.Config(), () => "kaan");
        var from = new ConcurrentQueue<string>();
        int counts = 0, raw = 0;
        chat.CountsChanged += () => Interlocked.Increment(ref counts);
        chat.Message += (nick, _) => from.Enqueue(nick);
        chat.Raw += _ => Interlocked.Increment(ref raw);
        // Events arrive off the test thread, hence the Interlocked counters and the concurrent
        // queue. The wait ends once all three raw events are seen, or after 15 s.
        chat.Restart();
        Assert.True(SpinWait.SpinUntil(() => raw == 3, 15000));
        // Expects one CountsChanged for the single counts event, and a Total of 3: the 2 unread
        // messages plus 1 request.
        Assert.Equal((1, 2, 1, 3), (counts, chat.UnreadMessages, chat.FriendRequests, chat.Total));
        Assert.Equal(["elif"], from.ToArray());
    }

    [Fact]
    public async Task FaceitApi_turns_401_428_and_server_errors_into_their_messages()
    {
        int expired = 0;
        Action onExpired = () => expired++;
        // SessionExpired is static, so the handler is removed in finally to keep it from counting
        // in later tests.
        FaceitApi.SessionExpired += onExpired;
        try
        {
            string url;
            // The server is disposed at the end of this block, so its saved URL can later reach an
            // address where nothing listens.
            using (var server = new StandInServer())
            {
                url = server.Url;
                async Task<string> Fails(AppConfig cfg, string? nick = null)
                {
                    // Each attempt builds a fresh client from the given config and returns the
                    // text of the InvalidOperationException that GetPlayerAsync throws.
                    using var api = FaceitApi.FromConfig(cfg)!;
                    return (await Assert.ThrowsAsync<InvalidOperationException>(() => api.GetPlayerAsync(nick))).Message;
                }
                // Expects a rejected token to yield the expired-session message and raise
                // SessionExpired exactly once.
                Assert.StartsWith("NAYS Hub oturumun sona ermiş.", await Fails(server.Config("not-the-servers-token-0123")));
                Assert.Equal(1, expired);
                Assert.Equal("Oyuncu bulunamadı.", await Fails(server.Config(), "nobody-of-that-name"));
                // Creating consent-required.txt on the running server makes the next call fail
                // with the consent message.
                File.WriteAllText(Path.Combine(server.Data, "consent-required.txt"), "Gizlilik metnini onayla.");
                Assert.StartsWith("Gizlilik metni güncellendi", await Fails(server.Config()));
            }
            // Points a client at the killed server's URL, which must yield the cannot-connect
            // message.
            using var gone = FaceitApi.FromConfig(new AppConfig { SocialServer = url, SocialToken = "any-token-0123456789" })!;
            Assert.StartsWith("NAYS Hub sunucusuna bağlanılamadı.", (await Assert.ThrowsAsync<InvalidOperationException>(() => gone.GetPlayerAsync(null))).Message);
        }
        finally { FaceitApi.SessionExpired -= onExpired; }
    }

    [Fact]
    public async Task Recent_matches_pair_a_match_without_stats_with_null()
    {
        // Deletes one match's stats file before start. LoadRecentAsync must still return that
        // match, as the third entry, paired with null stats.
        using var server = new StandInServer(d => File.Delete(Path.Combine(d, "stats", "1-8d2e0000-0000-4000-8000-000000000001.json")));
        using var api = FaceitApi.FromConfig(server.Config())!;
        var (_, recent) = await AnalysisService.LoadRecentAsync(api, null, 10);
        Assert.Equal([true, true, false], recent.Select(x => x.Item2 != null));
    }

    [Fact]
    public void Signed_in_hub_shows_the_account_chat_counters_and_a_report_of_a_new_match() => TestEnv.OnUiThread(() =>
    {
        // Removes earlier reports so exactly one automatic report can be counted below.
        if (Directory.Exists(AppConfig.ReportsDir)) Directory.Delete(AppConfig.ReportsDir, true);
        using var server = new StandInServer(d => File.WriteAllText(Path.Combine(d, "events.txt"), Events));
        var cfg = server.Config();
        // Sets a last reported id the test expects to differ from the server's newest match, so
        // the form reports that match and updates the id.
        cfg.LastReportedMatch = "an-earlier-match";
        using var form = new MainForm(cfg);
        form.Show();
        var header = form.Controls.OfType<HeaderBar>().Single();
        // Waits up to 30 s for account, chat and badge values to arrive. The chat badge is
        // expected to read 3, from the counts in Events.
        Assert.True(TestEnv.Pump(() => header.Nick != null && header.ChatBadge != null && header.Badge != null, 30000));
        Assert.Equal(("kaan", "3"), (header.Nick, header.ChatBadge));
        Assert.Single(Directory.GetFiles(AppConfig.ReportsDir, "*_otomatik.html"));
        Assert.NotEqual("an-earlier-match", cfg.LastReportedMatch);
        form.Close();
    });

    [Fact]
    public void Login_window_keeps_the_token_the_server_redirects_to() => TestEnv.OnUiThread(() =>
    {
        using var server = new StandInServer();
        var cfg = server.Config();
        // Starts signed out, so the token asserted afterwards can only come from the login window.
        cfg.SocialToken = null;
        using var owner = new Form();
        owner.Show();
        var pages = new PagesController(cfg, owner);
        int changed = 0;
        pages.SocialChanged += () => changed++;
        // Closes the login window should it never see the token, so the test ends either way.
        using var watchdog = new System.Windows.Forms.Timer { Interval = 20000 };
        watchdog.Tick += (_, _) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToList()) f.Close(); };
        watchdog.Start();
        // The task is discarded, yet the next line expects the token and one SocialChanged at
        // once, so this holds only if login has finished by the time the call returns.
        _ = pages.SocialLoginAsync(CoreWebView2Environment.CreateAsync().Result);
        Assert.Equal((server.Token, 1), (cfg.SocialToken, changed));
    });

    [Fact]
    public void Analysis_page_turns_a_downloaded_recording_into_a_demo_report_for_premium_only() => TestEnv.OnUiThread(() =>
    {
        string matchId = "";
        using var server = new StandInServer(d =>
        {
            // Reads the signed-in nick, finds that player's file and takes the CS2 game id,
            // falling back to steam_id_64, so slot 1 of the recording is the user.
            var nick = (string?)JsonNode.Parse(File.ReadAllText(Path.Combine(d, "me.json")))!["nickname"];
            var me = Directory.GetFiles(Path.Combine(d, "players")).Select(f => JsonNode.Parse(File.ReadAllText(f))!).First(p => (string?)p["nickname"] == nick);
            var steamId = (string?)me["games"]!["cs2"]!["game_player_id"] ?? (string?)me["steam_id_64"];
            var matchFile = Directory.GetFiles(Path.Combine(d, "matches")).First();
            var match = JsonNode.Parse(File.ReadAllText(matchFile))!;
            matchId = (string)match["match_id"]!;
            // Gives the first match a demo URL whose file name matches the recording written below
            // into the demos folder.
            match["demo_url"] = new JsonArray("https://demos.example/cs2/test.dem");
            File.WriteAllText(matchFile, match.ToJsonString());
            Directory.CreateDirectory(Path.Combine(d, "demos"));
            // Writes a text recording in which slot 1, the user on team 2, hits slot 2 for 100 and
            // kills it, and team 2 wins the one round.
            File.WriteAllText(Path.Combine(d, "demos", "test.dem"),
                "demo version=1 map=de_mirage ticks=640 tickrate=64\n" +
                $"player slot=1 steamid={steamId} name={nick} team=2\nplayer slot=2 steamid=76561190000000002 name=rakip team=3\n" +
                "rules warmup=0 freeze=1 rounds=0\n64 round_freeze_end\n100 weapon_fire player=1 weapon=weapon_ak47\n" +
                "110 player_hurt player=2 attacker=1 weapon=ak47 dmg_health=100 hitgroup=1\n110 player_death player=2 attacker=1 weapon=ak47\n" +
                "500 round_end winner=2 reason=9\nend\n");
        });
        if (Directory.Exists(AppConfig.ReportsDir)) Directory.Delete(AppConfig.ReportsDir, true);
        var cfg = server.Config();
        cfg.StartTab = "analysis";
        using var form = new MainForm(cfg);
        form.Show();
        var header = form.Controls.OfType<HeaderBar>().Single();
        var pages = form.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<WebView2>().Single(v => v.Visible); // the pages view, on the analysis tab
        // Waits for the pages view to load the analysis route that StartTab selected.
        Assert.True(TestEnv.Pump(() => pages.CoreWebView2?.Source.EndsWith("/app/analysis") == true));
        var demo = "{\"type\":\"demo\",\"matchId\":\"" + matchId + "\"}";

        // The first request, made before premium is granted, must switch the header to the premium
        // tab.
        pages.CoreWebView2.PostMessageFromPage(demo);
        Assert.True(TestEnv.Pump(() => header.Tab == "premium"));

        // Grants premium for an hour ahead, so the second, identical request downloads and
        // analyzes the demo.
        File.WriteAllText(Path.Combine(server.Data, "me.json"), "{\"nickname\":\"kaan\",\"premium\":\"pro\",\"premiumUntil\":" + (DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600) + "}");
        pages.CoreWebView2.PostMessageFromPage(demo);
        // Expects the page title to become the report title within 30 s, and a single demo report
        // file containing the demo analysis heading.
        Assert.True(TestEnv.Pump(() => pages.CoreWebView2.DocumentTitle == "Hata raporu", 30000));
        Assert.Contains("Demo analizi", File.ReadAllText(Directory.GetFiles(AppConfig.ReportsDir, "*_demo.html").Single()));
        form.Close();
    });
}

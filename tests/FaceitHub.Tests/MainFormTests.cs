/*
 * Drives the main form on the shared UI thread against a local hub server. It waits until the site
 * view is ready, then feeds it page messages. A match-found message must update the header text
 * and show the match card, and clicking the card's accept button must post an accept message back
 * to the page. A following accepted message must mark both the header and the card as accepted.
 */
using System.Windows.Forms;
using FaceitHub;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

namespace FaceitHub.Tests;

public class MainFormTests
{
    public MainFormTests() => TestEnv.Init();

    [Fact]
    public void Opens_from_config_and_a_found_match_shows_banner_and_overlay_whose_accept_posts_accept() => TestEnv.OnUiThread(() =>
    {
        using var server = new StandInServer();
        var cfg = new AppConfig { StartUrl = server.Url, LaunchAtStartup = false, AutoStartTs3 = false, AutoAccept = false, WindowMaximized = false };
        Exception? error = null;
        // Routes exceptions WinForms reports through ThreadException into a variable, so the final
        // assertion can fail on them.
        Application.ThreadException += (_, e) => error = e.Exception;
        using var form = new MainForm(cfg);
        form.Show();
        var site = form.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<WebView2>().First();
        // Pumps messages until the site view's core exists and reports scripts, so the simulated
        // page messages below have a target.
        Assert.True(TestEnv.Pump(() => site.CoreWebView2?.Scripts.Count > 0));
        var header = form.Controls.OfType<HeaderBar>().Single();
        Assert.NotNull(form.Controls.OfType<FooterBar>().SingleOrDefault());

        site.CoreWebView2.PostMessageFromPage("{\"type\":\"matchFound\",\"autoAccept\":false}");
        Assert.Equal("MAÇ BULUNDU! Kabul et", header.MatchText);
        var card = form.Controls.OfType<MatchCard>().Single();
        Assert.True(card.Visible);

        card.Controls.OfType<Button>().Single(b => b.Text == "KABUL ET").PerformClick();
        Assert.Contains("{\"type\":\"accept\"}", site.CoreWebView2.PostedMessages);
        Assert.Equal(MatchCard.CardState.Accepting, card.State);

        site.CoreWebView2.PostMessageFromPage("{\"type\":\"accepted\",\"manual\":true}");
        Assert.Equal(("✓ Maç kabul edildi", true), (header.MatchText, header.MatchOk));
        Assert.Equal(MatchCard.CardState.Accepted, card.State);
        form.Close();
        Assert.Null(error);
    });
}

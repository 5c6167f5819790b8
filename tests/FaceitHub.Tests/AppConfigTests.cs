/*
 * Checks that AppConfig saves and reloads its settings while keeping the social token out of the
 * plain file. It also checks that loading repairs out-of-range values, upgrades an old config
 * version and falls back to defaults on a broken file.
 */
using FaceitHub;
using Xunit;

namespace FaceitHub.Tests;

public class AppConfigTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so TestEnv.Init runs before every test.
    /// </summary>
    public AppConfigTests() => TestEnv.Init();

    [Fact]
    public void Save_and_load_keep_settings_and_the_protected_token()
    {
        var cfg = new AppConfig { Theme = "light", AutoAccept = true, SocialServer = "http://127.0.0.1:5055", Ts3PanelWidth = 320, StartTab = "team" };
        cfg.SocialToken = "tok_abcdefghijklmnopqrstuvwxyz";
        cfg.Save();
        cfg.Save(); // the second save replaces the existing file
        // The token must not appear in readable form in config.json.
        Assert.DoesNotContain("tok_abc", File.ReadAllText(Path.Combine(AppConfig.DataDir, "config.json")));

        var back = AppConfig.Load();
        Assert.Equal(("light", true, "http://127.0.0.1:5055", 320, "team"), (back.Theme, back.AutoAccept, back.SocialServer, back.Ts3PanelWidth, back.StartTab));
        Assert.Equal("tok_abcdefghijklmnopqrstuvwxyz", back.SocialToken);
    }

    [Fact]
    public void Load_repairs_out_of_range_values_and_survives_a_broken_file()
    {
        var path = Path.Combine(AppConfig.DataDir, "config.json");
        Directory.CreateDirectory(AppConfig.DataDir);
        // In this version 1 file the width of 5000 is clamped to 1200 and the unknown tab and
        // theme are reset. The old server and start URL are replaced, and the version becomes 3.
        File.WriteAllText(path, "{\"ConfigVersion\":1,\"Ts3PanelWidth\":5000,\"StartUrl\":\"http://x\",\"StartTab\":\"news\",\"Theme\":\"pink\",\"SocialServer\":\"https://old-tailnet.example\"}");
        var c = AppConfig.Load();
        Assert.Equal((1200, "https://www.faceit.com/", "faceit", "dark", "https://galvolio.example", 3),
            (c.Ts3PanelWidth, c.StartUrl, c.StartTab, c.Theme, c.SocialServer, c.ConfigVersion));

        // Unparseable JSON yields the defaults, and the broken file is kept beside the config
        // under an extra suffix.
        File.WriteAllText(path, "{ not json");
        Assert.Equal("dark", AppConfig.Load().Theme);
        Assert.True(File.Exists(path + ".bozuk"));
        File.Delete(path);
    }
}

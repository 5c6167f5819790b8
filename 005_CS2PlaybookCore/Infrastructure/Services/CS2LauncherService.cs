using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Infrastructure.Services;

/// <summary>
/// Starts CS2: through Steam's <c>steam://</c> protocol, or the located executable with the mode's
/// arguments. A practice lineup becomes a one-shot cfg in the game's cfg folder (cheats on, the
/// grenade in hand, and the measured spot and view when the lineup has one), run at launch or,
/// when the game already runs, by the player typing the exec command.
/// </summary>
public sealed class CS2LauncherService : ICS2LauncherService
{
    public const string PracticeConfigName = "callout_prac";
    private const string SteamRunGame = "steam://rungameid/730";

    /// <summary>World units from the feet to the eye of a standing player.</summary>
    private const double EyeHeight = 64;

    private readonly ICS2LocatorService _locator;

    public CS2LauncherService(ICS2LocatorService locator)
    {
        _locator = locator ?? throw new ArgumentNullException(nameof(locator));
    }

    public bool Launch(CS2LaunchMode mode, string? extraArgument = null)
    {
        if (mode == CS2LaunchMode.SteamProtocol)
            return Open(string.IsNullOrWhiteSpace(extraArgument) ? SteamRunGame : SteamRunGame + "//" + extraArgument.Replace(" ", "%20"));
        if (_locator.FindCS2ExecutablePath() is not { } executable)
            return false;
        var arguments = mode switch
        {
            CS2LaunchMode.PracticeMap => "+map " + extraArgument,
            CS2LaunchMode.WatchDemo => "+playdemo \"" + extraArgument + "\"",
            _ => extraArgument ?? string.Empty,
        };
        return Start(new ProcessStartInfo(executable, arguments) { UseShellExecute = false });
    }

    public CS2PracticeLaunch LaunchPractice(Lineup lineup)
    {
        ArgumentNullException.ThrowIfNull(lineup);
        var exec = "exec " + PracticeConfigName;
        bool written = false;
        if (_locator.FindCS2ConfigDirectory() is { } folder)
        {
            try
            {
                File.WriteAllText(Path.Combine(folder, PracticeConfigName + ".cfg"), PracticeConfig(lineup));
                written = true;
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
            {
                Server.ClientTrace.Log("Config d'entraînement non écrite : " + exception.Message);
            }
        }
        if (_locator.IsCS2Running())
            return new CS2PracticeLaunch(false, true, written, exec);
        var arguments = (string.IsNullOrEmpty(lineup.MapId) ? string.Empty : "+map " + lineup.MapId + " ") + (written ? "+" + exec : string.Empty);
        return new CS2PracticeLaunch(Launch(CS2LaunchMode.SteamProtocol, arguments.Trim()), false, written, exec);
    }

    /// <summary>The cfg: practice settings, the grenade, and the measured throw spot and view.</summary>
    internal static string PracticeConfig(Lineup lineup)
    {
        var config = new StringBuilder()
            .AppendLine("sv_cheats 1")
            .AppendLine("mp_warmup_end")
            .AppendLine("sv_infinite_ammo 1")
            .AppendLine("give " + GrenadeWeapon(lineup));
        if (lineup.Measurement is { } spot)
        {
            config.AppendLine(string.Create(CultureInfo.InvariantCulture, $"setpos {spot.WorldOriginX:0.##} {spot.WorldOriginY:0.##} {spot.WorldOriginZ - EyeHeight:0.##}"));
            config.AppendLine(string.Create(CultureInfo.InvariantCulture, $"setang {spot.Pitch:0.##} {spot.Yaw:0.##} 0"));
        }
        return config.ToString();
    }

    private static string GrenadeWeapon(Lineup lineup) => lineup.Grenade switch
    {
        GrenadeType.Smoke => "weapon_smokegrenade",
        GrenadeType.Flash => "weapon_flashbang",
        GrenadeType.Molotov => lineup.Side == Core.Maps.Side.CounterTerrorist ? "weapon_incgrenade" : "weapon_molotov",
        GrenadeType.HeGrenade => "weapon_hegrenade",
        _ => "weapon_decoy",
    };

    private static bool Open(string address) => Start(new ProcessStartInfo(address) { UseShellExecute = true });

    private static bool Start(ProcessStartInfo start)
    {
        try
        {
            using var process = Process.Start(start);
            return true;
        }
        catch (Exception exception) when (exception is Win32Exception or InvalidOperationException or PlatformNotSupportedException)
        {
            Server.ClientTrace.Log("Lancement de CS2 impossible : " + exception.Message);
            return false;
        }
    }
}

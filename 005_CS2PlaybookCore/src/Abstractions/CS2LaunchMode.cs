using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Selects how ICS2LauncherService.Launch starts the game; any extra argument is passed alongside
/// the chosen mode.
/// </summary>
public enum CS2LaunchMode
{
    Standard,
    PracticeMap,
    WatchDemo,
    SteamProtocol
}

/// <summary>
/// LaunchPractice takes no mode and returns a record rather than a bool, so the UI can tell how the
/// practice config reached the game.
/// </summary>
public interface ICS2LauncherService
{
    /// <summary>
    /// Launches CS2 in the requested mode, with an optional extra argument.
    /// </summary>
    bool Launch(CS2LaunchMode mode, string? extraArgument = null);

    /// <summary>
    /// Drops a practice lineup with a single click: writes a one-shot cfg to CS2's
    /// cfg folder, launches the game through Steam, and tells the console to
    /// execute it so spawn, weapons, utility and bots land for the player.
    /// </summary>
    CS2PracticeLaunch LaunchPractice(Lineup lineup);
}

/// <summary>
/// Outcome of <see cref="ICS2LauncherService.LaunchPractice"/>. Useful for UI
/// messages that distinguish "queued for next launch" from "injected live".
/// </summary>
public sealed record CS2PracticeLaunch(
    bool Started,
    bool AlreadyRunning,
    bool ConfigWritten,
    string ExecCommand);

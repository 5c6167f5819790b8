using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Home;

/// <summary>Stand-in locator that never finds a CS2 install.</summary>
internal sealed class DummyCS2Locator : ICS2LocatorService
{
    public string? FindCS2ExecutablePath() => null;

    public string? FindCS2ReplaysDirectory() => null;

    public string? FindCS2ConfigDirectory() => null;

    public bool IsCS2Running() => false;
}

/// <summary>Stand-in launcher that never starts the game.</summary>
internal sealed class DummyCS2Launcher : ICS2LauncherService
{
    /// <summary>
    /// Always reports failure, so callers see that the game was not started.
    /// </summary>
    public bool Launch(CS2LaunchMode mode, string? extraArgument = null) => false;

    /// <summary>
    /// All three flags are false, and only the command text is filled in.
    /// </summary>
    public CS2PracticeLaunch LaunchPractice(Lineup lineup) => new(false, false, false, "exec callout_prac");
}

/// <summary>Stand-in demo auto-sync service that is always off.</summary>
internal sealed class DummyAutoSync : IDemoAutoSyncService
{
    public bool IsEnabled => false;

    public event EventHandler<Match>? MatchAutoSynced;

    public event EventHandler<string>? PracticeDemoDetected;

    public void Start(string? watchDirectory = null)
    {
    }

    public void Stop()
    {
    }
}

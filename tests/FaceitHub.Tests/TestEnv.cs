using FaceitHub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FaceitHub.Tests;

/// <summary>Every test starts here: the hub's data folder must lie in the temporary test home.</summary>
internal static class TestEnv
{
    public const string Home = "/tmp/faceithub-tests";

    public static void Init()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home + "/.config");
        Assert.StartsWith(Home, AppConfig.DataDir);
        Assert.StartsWith(Home, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
    }

    /// <summary>Async continuations of the hub's code come back to this thread, as on the app's UI thread.</summary>
    public static void UseUiThread() => SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());

    /// <summary>Runs the WinForms message loop until the condition holds or the time is up.</summary>
    public static bool Pump(Func<bool> done, int ms = 10000)
    {
        var end = DateTime.UtcNow.AddMilliseconds(ms);
        while (!done() && DateTime.UtcNow < end) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(10); }
        return done();
    }
}

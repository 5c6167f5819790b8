using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using FaceitHub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FaceitHub.Tests;

/// <summary>Every test starts here: the hub's data folder must lie in the temporary test home.</summary>
internal static class TestEnv
{
    public const string Home = "/tmp/faceithub-tests";

    /// <summary>This test run's own folder: runs started at the same time (other checkouts, CI) share no settings or reports.</summary>
    public static readonly string Run = Path.Combine(Home, "run-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// The one thread that shows windows, as the app's UI thread. Mono's WindowsFormsSynchronizationContext
    /// posts every continuation to one control made on the first thread that used it, and xunit may run
    /// each test on another pool thread, where those continuations would never come back.
    /// </summary>
    private static readonly BlockingCollection<Action> UiWork = StartUiThread();

    public static void Init()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Run + "/.config");
        Assert.StartsWith(Home, AppConfig.DataDir);
        Assert.StartsWith(Home, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
    }

    /// <summary>Runs a test that shows windows on the UI thread, where async continuations of the hub's code come back.</summary>
    public static void OnUiThread(Action test)
    {
        ExceptionDispatchInfo? error = null;
        using var done = new ManualResetEventSlim();
        UiWork.Add(() => { try { test(); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); } finally { done.Set(); } });
        done.Wait();
        error?.Throw();
    }

    private static BlockingCollection<Action> StartUiThread()
    {
        var work = new BlockingCollection<Action>();
        using var ready = new ManualResetEventSlim();
        new Thread(() =>
        {
            try { SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext()); }
            catch { } // no display: each window test then fails with that error itself
            ready.Set();
            foreach (var job in work.GetConsumingEnumerable()) job();
        }) { IsBackground = true }.Start();
        ready.Wait();
        return work;
    }

    /// <summary>Runs the WinForms message loop until the condition holds or the time is up.</summary>
    public static bool Pump(Func<bool> done, int ms = 10000)
    {
        var end = DateTime.UtcNow.AddMilliseconds(ms);
        while (!done() && DateTime.UtcNow < end) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(10); }
        return done();
    }
}

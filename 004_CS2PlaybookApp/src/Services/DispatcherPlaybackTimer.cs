using System.Windows.Threading;
using CS2Playbook.Core.Abstractions;

namespace CS2Playbook.App.Services;

/// <summary>
/// The real playback clock: a <see cref="DispatcherTimer"/>, so <see cref="Elapsed"/> is raised on the
/// UI thread and the canvas it repaints is only ever touched there.
/// </summary>
public sealed class DispatcherPlaybackTimer : IPlaybackTimer
{
    private readonly DispatcherTimer _timer = new();

    public DispatcherPlaybackTimer()
    {
        // The timer keeps firing until Stop is called. Each tick raises Elapsed once on the
        // dispatcher that created the timer.
        _timer.Tick += (_, _) => Elapsed?.Invoke(this, EventArgs.Empty);
    }

    public event EventHandler? Elapsed;

    public void Start(TimeSpan interval)
    {
        // A new interval replaces the old one; calling Start again while running only changes the
        // interval.
        _timer.Interval = interval;
        _timer.Start();
    }

    public void Stop() => _timer.Stop();
}

namespace CS2Playbook.App.Services;

/// <summary>The clock that steps strat playback; <see cref="DispatcherPlaybackTimer"/> raises it on the UI thread.</summary>
public interface IPlaybackTimer
{
    event EventHandler? Elapsed;

    void Start(TimeSpan interval);

    void Stop();
}

using CS2Playbook.App.Modules;

namespace CS2Playbook.App.Features.About;

/// <summary>The about page: the app's mark and the version running.</summary>
public sealed class AboutViewModel : IWorkspaceViewModel
{
    /// <summary>The running version, as <see cref="AppVersion"/> reads it ("1.4.2").</summary>
    public string Version => AppVersion.Current;

    public Task ActivateAsync(object? parameter = null) => Task.CompletedTask;
}

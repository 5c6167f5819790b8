using Velopack;
using Velopack.Sources;

namespace CS2Playbook.App.Startup;

/// <summary>
/// Velopack's update check against the GitHub releases, pre-releases included (the app ships as
/// alpha versions).
/// </summary>
public sealed class VelopackAppUpdater : IAppUpdater
{
    /// <summary>The repository that crash reports file their issues in (<c>CrashReport.TargetRepository</c>).</summary>
    private const string ReleasesRepositoryUrl = "https://github.com/example-owner/CS2Playbook";

    public async Task UpdateAsync(CancellationToken cancellationToken)
    {
        var manager = new UpdateManager(new GithubSource(ReleasesRepositoryUrl, null, true));
        // A build run from its output folder was not installed by Velopack and has nothing to update.
        if (!manager.IsInstalled)
        {
            return;
        }

        var update = await manager.CheckForUpdatesAsync().ConfigureAwait(true);
        if (update is null)
        {
            return;
        }

        await manager.DownloadUpdatesAsync(update, null, cancellationToken).ConfigureAwait(true);
        manager.ApplyUpdatesAndRestart(update.TargetFullRelease);
    }
}

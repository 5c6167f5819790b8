namespace CS2Playbook.App.Startup;

/// <summary>Brings the installed app up to its newest release (<see cref="VelopackAppUpdater"/>).</summary>
public interface IAppUpdater
{
    /// <summary>
    /// Looks for a newer release; when there is one, downloads it and restarts the app into it, and the
    /// call then does not return. Completes at once when there is nothing to update.
    /// </summary>
    Task UpdateAsync(CancellationToken cancellationToken);
}

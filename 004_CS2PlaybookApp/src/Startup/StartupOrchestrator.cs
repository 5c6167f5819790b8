using CS2Playbook.Core.Abstractions;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Startup;

/// <summary>
/// What runs behind the splash before the shell opens: the update check, then every
/// <see cref="IStartupWarmable"/>, each one after the warmables it depends on, all within one timeout.
/// </summary>
/// <remarks>
/// The warm-ups also try the saved session against the server-backed repositories; a session the
/// server refused there is dropped from the settings, so the app opens signed out.
/// </remarks>
public sealed class StartupOrchestrator
{
    private readonly IAppUpdater _updater;
    private readonly IReadOnlyList<IStartupWarmable> _warmables;
    private readonly ISettingsStore _settings;
    private readonly TimeSpan _timeout;
    private readonly ServerSession _session;

    public StartupOrchestrator(
        IAppUpdater updater,
        IEnumerable<IStartupWarmable> warmables,
        ISettingsStore settings,
        TimeSpan timeout,
        ServerSession session)
    {
        ArgumentNullException.ThrowIfNull(warmables);

        _updater = updater ?? throw new ArgumentNullException(nameof(updater));
        _warmables = [.. warmables];
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _timeout = timeout;
        _session = session ?? throw new ArgumentNullException(nameof(session));
    }

    public async Task RunAsync(IProgress<StartupStatus> progress)
    {
        ArgumentNullException.ThrowIfNull(progress);

        // One deadline for the whole run. Not disposed: warm-ups still running when it passes keep
        // its token, and the shell opens without waiting for them.
        var deadline = new CancellationTokenSource(_timeout);

        progress.Report(new StartupStatus("Startup_Status_Updates"));
        try
        {
            await _updater.UpdateAsync(deadline.Token).ConfigureAwait(true);
        }
        catch (Exception exception)
        {
            // Offline, or no release feed: the app starts on the version it has.
            ClientTrace.Log("Recherche de mise à jour impossible : " + exception.Message);
        }

        await WarmAsync(progress, deadline.Token).ConfigureAwait(true);

        if (_session.IsExpired)
        {
            progress.Report(new StartupStatus("Startup_Status_SessionExpired"));
            var settings = await _settings.LoadAsync().ConfigureAwait(true);
            settings.AccessToken = string.Empty;
            await _settings.SaveAsync(settings).ConfigureAwait(true);
        }
    }

    /// <summary>
    /// Starts every warmable once all the warmables of the types in its <see cref="IStartupWarmable.DependsOn"/>
    /// have finished, so independent ones run side by side; returns when all are done or at the deadline.
    /// </summary>
    private async Task WarmAsync(IProgress<StartupStatus> progress, CancellationToken deadline)
    {
        var finished = _warmables.ToDictionary(warmable => warmable, _ => new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously));
        var done = 0;
        progress.Report(new StartupStatus("Startup_Status_Warming", 0, _warmables.Count));

        var warmUps = _warmables.Select(async warmable =>
        {
            await Task.WhenAll(warmable.DependsOn
                .SelectMany(type => _warmables.Where(type.IsInstanceOfType))
                .Select(dependency => finished[dependency].Task)).ConfigureAwait(true);
            try
            {
                await warmable.PreloadAsync(deadline).ConfigureAwait(true);
            }
            catch (Exception exception)
            {
                // Warming is optional: a failure leaves that service cold, and the warm-ups after it still run.
                ClientTrace.Log($"Préchauffage de {warmable.GetType().Name} impossible : {exception.Message}");
            }
            finally
            {
                finished[warmable].SetResult();
                progress.Report(new StartupStatus("Startup_Status_Warming", Interlocked.Increment(ref done), _warmables.Count));
            }
        }).ToList();

        await Task.WhenAny(Task.WhenAll(warmUps), Task.Delay(Timeout.Infinite, deadline)).ConfigureAwait(true);
    }
}

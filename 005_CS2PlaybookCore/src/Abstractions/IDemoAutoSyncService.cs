namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Watches CS2's replay/cfg folders for new <c>.dem</c> files. Two flows hang
/// off this service:
/// <list type="number">
///   <item>The auto-sync flow drives the demo parser/importer for each new
///     finished-match demo.</item>
///   <item>The practice flow detects the per-lineup .dems dropped in the
///     watch folder.</item>
/// </list>
/// </summary>
public interface IDemoAutoSyncService
{
    /// <summary>
    /// The event argument is the match built from the demo, not the demo's path.
    /// </summary>
    event EventHandler<Matches.Match>? MatchAutoSynced;

    /// <summary>
    /// Fires whenever a practice-queued demo file is detected in the watch
    /// folder. The argument is the absolute path of the demo file, so the
    /// consumer can match it back to a <see cref="Strats.Lineup"/>.
    /// </summary>
    event EventHandler<string>? PracticeDemoDetected;

    bool IsEnabled { get; }

    /// <summary>
    /// Without a watchDirectory, the implementation picks the folder to watch.
    /// </summary>
    void Start(string? watchDirectory = null);
    void Stop();
}

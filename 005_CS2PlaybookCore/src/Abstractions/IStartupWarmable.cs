namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Optional capability for services that can pay their cold-start cost in the
/// background. App hosts call this once, after first frame; the work must not
/// block the caller and must not open a visible Steam window.
/// </summary>
public interface IStartupWarmable
{
    /// <summary>
    /// Warming is optional, so callers must not depend on it having finished before they use the
    /// service.
    /// </summary>
    Task PreloadAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// The warmables this one waits for: every registered warmable that is an instance of one of these
    /// types finishes before it starts. None by default.
    /// </summary>
    IReadOnlyCollection<Type> DependsOn => [];
}

namespace CS2Playbook.App.Navigation;

/// <summary>
/// Navigation entre modules : chaque demande est relayée aux abonnés de
/// <see cref="INavigationService.NavigationRequested"/>.
///</summary>
public sealed class NavigationService : INavigationService
{
    /// <summary>Levé par <see cref="NavigateAsync"/> avec le module demandé et son paramètre.</summary>
    public event Func<string, object?, Task>? NavigationRequested;

    public Task NavigateAsync(string moduleId, object? parameter = null)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(moduleId);
        // With no subscriber, a completed task is returned. With several subscribers, only the
        // last handler's task is returned and awaited by the caller.
        return NavigationRequested?.Invoke(moduleId, parameter) ?? Task.CompletedTask;
    }
}

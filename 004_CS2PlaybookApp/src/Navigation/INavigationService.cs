namespace CS2Playbook.App.Navigation;

/// <summary>
/// Moves the shell to another module; the shell subscribes to <see cref="NavigationRequested"/>.
/// </summary>
public interface INavigationService
{
    /// <summary>Raised with the requested module id and its parameter.</summary>
    event Func<string, object?, Task>? NavigationRequested;

    Task NavigateAsync(string moduleId, object? parameter = null);
}

namespace CS2Playbook.App.Modules;

/// <summary>
/// The view model of one workspace module. The shell calls <see cref="ActivateAsync"/> each time the
/// module is shown, with the parameter the navigation request carried.
/// </summary>
public interface IWorkspaceViewModel
{
    Task ActivateAsync(object? parameter = null);
}

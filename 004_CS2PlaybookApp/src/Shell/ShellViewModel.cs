using System.Windows.Input;
using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Navigation;
using CS2Playbook.App.Shell.Context;
using Microsoft.Extensions.DependencyInjection;

namespace CS2Playbook.App.Shell;

/// <summary>
/// The main window's state: the registered modules grouped for the navigation, the module shown, the
/// team rail (<see cref="ContextStripViewModel"/>) and the guard against closing over unsaved work.
/// </summary>
/// <remarks>
/// Every move between modules goes through <see cref="INavigationService"/>: the navigation buttons
/// call it too, and the shell answers its <see cref="INavigationService.NavigationRequested"/>.
/// </remarks>
public sealed class ShellViewModel : ObservableObject
{
    private readonly IReadOnlyList<WorkspaceModule> _modules;
    private readonly IServiceProvider _services;
    private readonly INavigationService _navigation;
    private readonly IDialogService _dialogs;
    private readonly HashSet<IWorkspaceViewModel> _opened = [];
    private WorkspaceModule? _activeModule;
    private IWorkspaceViewModel? _activeWorkspace;

    public ShellViewModel(
        IEnumerable<WorkspaceModule> modules,
        IServiceProvider services,
        INavigationService navigation,
        ContextStripViewModel context,
        IDialogService dialogs)
    {
        ArgumentNullException.ThrowIfNull(modules);

        _modules = [.. modules.OrderBy(module => module.Order)];
        _services = services ?? throw new ArgumentNullException(nameof(services));
        _navigation = navigation ?? throw new ArgumentNullException(nameof(navigation));
        Context = context ?? throw new ArgumentNullException(nameof(context));
        _dialogs = dialogs ?? throw new ArgumentNullException(nameof(dialogs));

        // Sections come in the order of their first module, so Home leads and the chrome closes the list.
        Sections = [.. _modules.GroupBy(module => module.Group).Select(group => new NavSection(group.Key, [.. group]))];
        NavigateCommand = new SimpleCommand(async parameter => await _navigation.NavigateAsync(((WorkspaceModule)parameter!).Id).ConfigureAwait(true));

        _navigation.NavigationRequested += ShowModuleAsync;
        // A team switch has dropped the team caches: the module on screen reloads for the new context.
        Context.ContextChanged += async (_, _) =>
        {
            if (ActiveWorkspace is { } workspace)
            {
                await workspace.ActivateAsync().ConfigureAwait(true);
            }
        };
    }

    public IReadOnlyList<NavSection> Sections { get; }

    public ContextStripViewModel Context { get; }

    /// <summary>Parameter: the <see cref="WorkspaceModule"/> to show.</summary>
    public ICommand NavigateCommand { get; }

    public WorkspaceModule? ActiveModule
    {
        get => _activeModule;
        private set => SetProperty(ref _activeModule, value);
    }

    /// <summary>The shown module's view model; its view comes from the implicit templates App installed.</summary>
    public IWorkspaceViewModel? ActiveWorkspace
    {
        get => _activeWorkspace;
        private set => SetProperty(ref _activeWorkspace, value);
    }

    /// <summary>Opens the first module (Home).</summary>
    public Task InitializeAsync() => _navigation.NavigateAsync(_modules[0].Id);

    /// <summary>
    /// True when the window may close: no opened module holds unsaved work, or the player chose to
    /// close anyway.
    /// </summary>
    public bool ConfirmClose()
    {
        var unsaved = _opened.OfType<IHoldsUnsavedWork>()
            .Select(workspace => workspace.UnsavedWorkDescription)
            .OfType<string>()
            .ToList();
        if (unsaved.Count == 0)
        {
            return true;
        }

        var loc = LocalizationManager.Instance;
        return _dialogs.Confirm(
            loc["Shell_Close_Unsaved_Title"],
            string.Format(loc.CurrentCulture, loc["Shell_Close_Unsaved_Message"], string.Join("\n", unsaved)),
            loc["Shell_Close_Unsaved_Confirm"]);
    }

    private async Task ShowModuleAsync(string moduleId, object? parameter)
    {
        var module = _modules.First(candidate => candidate.Id == moduleId);
        var workspace = (IWorkspaceViewModel)_services.GetRequiredService(module.ViewModelType);
        _opened.Add(workspace);

        ActiveModule = module;
        ActiveWorkspace = workspace;
        await workspace.ActivateAsync(parameter).ConfigureAwait(true);
    }
}

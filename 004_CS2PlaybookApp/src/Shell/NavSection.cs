using System.ComponentModel;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Modules;

namespace CS2Playbook.App.Shell;

/// <summary>
/// One section of the navigation: the modules of one <see cref="NavGroup"/>, in their order, under the
/// group's title (none for Home and the chrome modules).
/// </summary>
public sealed class NavSection : INotifyPropertyChanged
{
    public NavSection(NavGroup group, IReadOnlyList<WorkspaceModule> modules)
    {
        Group = group;
        Modules = modules ?? throw new ArgumentNullException(nameof(modules));
        // The title follows the interface language, like the modules' own titles.
        LocalizationManager.Instance.PropertyChanged += (_, _) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Title)));
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public NavGroup Group { get; }

    public IReadOnlyList<WorkspaceModule> Modules { get; }

    public bool HasTitle => Group.TitleKeyOf() is not null;

    public string Title => Group.TitleKeyOf() is { } key ? LocalizationManager.Instance[key] : string.Empty;
}

/*
 * Describes one navigation entry: identity, order, icon, group, alpha flag, and the view model and
 * view types. Title and NavTooltip are looked up through LocalizationManager on each read. A
 * handler on the manager re-raises both of them after any property change there.
 */
using CS2Playbook.App.Localization;
using CS2Playbook.App.Themes;
using System.ComponentModel;
using System.Windows.Media;

namespace CS2Playbook.App.Modules;

public sealed class WorkspaceModule : INotifyPropertyChanged
{
    public WorkspaceModule(
        string id,
        string titleKey,
        AppIcon icon,
        int order,
        Type viewModelType,
        Type viewType,
        bool isAlpha = false,
        NavGroup group = NavGroup.None)
    {
        // Id, title key and both types are required; icon, order, flag and group are not checked.
        Id = id ?? throw new ArgumentNullException(nameof(id));
        TitleKey = titleKey ?? throw new ArgumentNullException(nameof(titleKey));
        Icon = icon;
        Order = order;
        ViewModelType = viewModelType ?? throw new ArgumentNullException(nameof(viewModelType));
        ViewType = viewType ?? throw new ArgumentNullException(nameof(viewType));
        IsAlpha = isAlpha;
        Group = group;

        // Si la langue de l'interface change, le titre d'un module ne doit pas rester
        // figé dans l'ancienne langue jusqu'au prochain redémarrage.
        LocalizationManager.Instance.PropertyChanged += (_, _) =>
        {
            // Every property change on the manager, whatever its name, raises both texts. The
            // manager's event keeps a reference to this module from then on.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Title)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NavTooltip)));
        };
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public string Id { get; }
    public string TitleKey { get; }
    /// <summary>
    /// A missing key returns whatever the manager's indexer returns; no check is done here.
    /// </summary>
    public string Title => LocalizationManager.Instance[TitleKey];

    /// <summary>Section logique dans la navigation.</summary>
    public NavGroup Group { get; }

    /// <summary>Libellé de bulle indiquant un module et sa section.</summary>
    public string NavTooltip => Group.TitleKeyOf() is { } groupKey
        ? string.Format(
            LocalizationManager.Instance.CurrentCulture,
            LocalizationManager.Instance["Nav_Item_Tooltip_Format"],
            Title,
            LocalizationManager.Instance[groupKey])
        : Title;

    public AppIcon Icon { get; }
    /// <summary>
    /// The geometry is fetched again on every read.
    /// </summary>
    public Geometry IconGeometry => AppIcons.For(Icon);

    public int Order { get; }
    /// <summary>
    /// Set from the advanced flag when the module is registered through AddWorkspaceModule.
    /// </summary>
    public bool IsAlpha { get; }

    public Type ViewModelType { get; }
    public Type ViewType { get; }
}

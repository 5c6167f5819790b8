using System.ComponentModel;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.App.Localization;

/// <summary>
/// The team's own name for each designation, as one observable object every view binds to.
/// Like <see cref="LocalizationManager"/>, it exposes an indexer so `{Binding [Central]}`
/// re-evaluates when the team is switched — a team that calls its supports "Firepower" sees
/// it everywhere at once, instead of each view silently reverting to the default.
/// </summary>
public sealed class RoleNameManager : INotifyPropertyChanged
{
    public static RoleNameManager Instance { get; } = new();

    /// <summary>
    /// Starts on the defaults so Resolve works before any team is applied.
    /// </summary>
    private TeamRoleNames _names = TeamRoleNames.Defaults;
    /// <summary>
    /// Bumped on every real change so bindings can watch one integer instead of comparing whole
    /// name sets.
    /// </summary>
    private int _revision;

    private RoleNameManager()
    {
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public TeamRoleNames Names => _names;

    public int Revision => _revision;

    /// <summary>
    /// Goes through DomainLabels so the localized default and the team's rename apply together,
    /// exactly as elsewhere.
    /// </summary>
    public string this[PlayerRole role] => DomainLabels.Describe(role);

    public void Apply(TeamRoleNames? names)
    {
        var next = names ?? TeamRoleNames.Defaults;
        // Relies on TeamRoleNames equality; re-applying the same names raises nothing and leaves
        // Revision unchanged.
        if (_names.Equals(next))
        {
            return;
        }

        _names = next;
        _revision++;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Names)));
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Revision)));
        // "Item[]" tells WPF every indexer binding on this object is stale, so all role labels
        // refresh together.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
    }

    public string Resolve(PlayerRole role, string fallback) => _names.Resolve(role, fallback);
}

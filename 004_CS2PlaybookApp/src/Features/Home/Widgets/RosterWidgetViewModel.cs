using System.Collections.ObjectModel;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>
/// Compact snapshot of the team: up to five rows, each showing a member's
/// nickname and role for the given side.
/// </summary>
public sealed class RosterWidgetViewModel : HomeWidget
{
    /// <summary>
    /// Side is fixed at construction; every row shows the role for that one side.
    /// </summary>
    public RosterWidgetViewModel(IReadOnlyList<TeamMember> members, Side side)
    {
        ArgumentNullException.ThrowIfNull(members);

        var rows = new List<RosterRow>();
        // Members past the fifth are dropped in list order, so the caller's ordering decides who
        // is shown; an empty list yields an empty widget.
        rows.AddRange(members.Take(5).Select(member => new RosterRow(member, side)));

        Members = new ObservableCollection<RosterRow>(rows);
    }

    public override HomeWidgetType Type => HomeWidgetType.Roster;

    public override string Title => LocalizationManager.Instance["Home_Widget_Roster_Title"];

    public IReadOnlyList<RosterRow> Members { get; }
}

/// <summary>
/// One roster row in the compact dashboard widget.
/// </summary>
public sealed class RosterRow
{
    public RosterRow(TeamMember member, Side side)
    {
        Member = member ?? throw new ArgumentNullException(nameof(member));
        Side = side;
    }

    public TeamMember Member { get; }

    public Side Side { get; }

    /// <summary>
    /// Blank or whitespace nicknames show a localized placeholder so a row never renders empty.
    /// </summary>
    public string Nickname => string.IsNullOrWhiteSpace(Member.Nickname)
        ? LocalizationManager.Instance["Home_Widget_Roster_UnknownMember"]
        : Member.Nickname;

    /// <summary>
    /// Null when the member has no role for this side; the view must handle a missing role.
    /// </summary>
    public PlayerRole? Role => Member.RoleFor(Side);
}

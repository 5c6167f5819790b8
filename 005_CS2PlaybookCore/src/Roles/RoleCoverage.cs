using CS2Playbook.Core.Teams;

namespace CS2Playbook.Core.Roles;

/// <summary>How many of a side's five places (<see cref="TeamRoleNames.Slots"/>) the team's players hold.</summary>
public sealed class RoleCoverage
{
    private RoleCoverage(int covered, IReadOnlyList<PlayerRole> missing)
    {
        Covered = covered;
        Missing = missing;
    }

    /// <summary>The places a side expects, always the five slots.</summary>
    public int Expected => TeamRoleNames.Slots.Count;

    /// <summary>The places held by at least one player.</summary>
    public int Covered { get; }

    /// <summary>The places nobody holds, in slot order.</summary>
    public IReadOnlyList<PlayerRole> Missing { get; }

    public bool IsComplete => Missing.Count == 0;

    /// <summary>
    /// The coverage of the roles the players chose for one side; a place held twice counts once and
    /// a role that is no place counts for nothing.
    /// </summary>
    public static RoleCoverage Compute(IEnumerable<PlayerRole> chosen)
    {
        ArgumentNullException.ThrowIfNull(chosen);
        var held = chosen.ToHashSet();
        var missing = TeamRoleNames.Slots.Where(slot => !held.Contains(slot)).ToList();
        return new RoleCoverage(TeamRoleNames.Slots.Count - missing.Count, missing);
    }
}

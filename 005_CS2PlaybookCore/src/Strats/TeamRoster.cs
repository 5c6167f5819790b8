using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;

namespace CS2Playbook.Core.Strats;

/// <summary>Builds and keeps in order a strat's <see cref="Strat.Roster"/>.</summary>
public static class TeamRoster
{
    /// <summary>The five places of a side, in seat order.</summary>
    private static readonly PlayerRole[] DefaultRoles =
        [PlayerRole.PlayerA, PlayerRole.PlayerB, PlayerRole.Central, PlayerRole.Awp, PlayerRole.Floater];

    /// <summary>Five unnamed seats on each side, one per place.</summary>
    public static List<PlayerSlot> CreateDefault() =>
        [.. new[] { Side.Terrorist, Side.CounterTerrorist }.SelectMany(side => DefaultRoles.Select((role, seat) =>
            new PlayerSlot { Side = side, Role = role, MarkerSkinIndex = seat }))];
}

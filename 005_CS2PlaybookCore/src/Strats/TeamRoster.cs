using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.Core.Strats;

/// <summary>Builds and keeps in order a strat's <see cref="Strat.Roster"/>.</summary>
public static class TeamRoster
{
    /// <summary>The identity colours of the two sides, as hex strings.</summary>
    public const string TerroristColor = "#DE9B35";
    public const string CounterTerroristColor = "#5D79AE";

    private static readonly Side[] Sides = [Side.Terrorist, Side.CounterTerrorist];

    /// <summary>Five unnamed seats on each side, one per place (<see cref="TeamRoleNames.Slots"/>).</summary>
    public static List<PlayerSlot> CreateDefault() =>
        [.. Sides.SelectMany(side => TeamRoleNames.Slots.Select((role, seat) =>
            new PlayerSlot { Side = side, Role = role, MarkerSkinIndex = seat }))];

    /// <summary>The identity colour every marker and row of a side is drawn in.</summary>
    public static string ColorFor(Side side) => side == Side.Terrorist ? TerroristColor : CounterTerroristColor;

    /// <summary>
    /// The default seats, filled from the linked team: on each side a member takes the seat of the
    /// place they declared for that side, then members with no declared or free place take the
    /// seats still empty, in roster order. Staff take no seat.
    /// </summary>
    public static List<PlayerSlot> CreateFrom(IEnumerable<TeamMember>? members)
    {
        var roster = CreateDefault();
        var players = (members ?? []).Where(member => member.Kind != TeamMemberKind.Staff).ToList();
        foreach (var side in Sides)
        {
            var seats = roster.Where(slot => slot.Side == side).ToList();
            var taken = new HashSet<PlayerSlot>();
            var unplaced = new List<TeamMember>();
            foreach (var member in players)
            {
                var seat = member.RoleFor(side) is { } role
                    ? seats.FirstOrDefault(slot => slot.Role == role && !taken.Contains(slot))
                    : null;
                if (seat is null)
                {
                    unplaced.Add(member);
                    continue;
                }
                Seat(seat, member);
                taken.Add(seat);
            }
            foreach (var (seat, member) in seats.Where(slot => !taken.Contains(slot)).Zip(unplaced))
                Seat(seat, member);
        }
        return roster;
    }

    /// <summary>
    /// Gives each side's seats distinct places: the first seat holding a place keeps it, and seats
    /// holding a place twice or a role that is no place take the side's free places in slot order.
    /// Seats beyond the five places keep their role.
    /// </summary>
    public static void NormalizeRoles(List<PlayerSlot> roster)
    {
        ArgumentNullException.ThrowIfNull(roster);
        foreach (var side in Sides)
        {
            var seats = roster.Where(slot => slot.Side == side).ToList();
            var held = new HashSet<PlayerRole>();
            var misplaced = new List<PlayerSlot>();
            foreach (var seat in seats)
            {
                if (TeamRoleNames.Slots.Contains(seat.Role) && held.Add(seat.Role))
                    continue;
                misplaced.Add(seat);
            }
            var free = TeamRoleNames.Slots.Where(role => !held.Contains(role));
            foreach (var (seat, role) in misplaced.Zip(free))
                seat.Role = role;
        }
    }

    /// <summary>
    /// Keeps the local Steam account on one seat of <paramref name="side"/> only: when no seat of
    /// that side holds it, a seat of the other side that does hands its identity to a free seat
    /// of the same place (else the first free seat); the account is then cleared from every seat
    /// of the other side. A blank account changes nothing.
    /// </summary>
    public static void KeepAccountOnSideOnly(List<PlayerSlot> roster, string? steamId, Side side)
    {
        ArgumentNullException.ThrowIfNull(roster);
        if (string.IsNullOrWhiteSpace(steamId))
            return;
        bool Holds(PlayerSlot slot) => string.Equals(slot.SteamId, steamId, StringComparison.Ordinal);
        var elsewhere = roster.Where(slot => slot.Side != side && Holds(slot)).ToList();
        if (elsewhere.Count > 0 && !roster.Any(slot => slot.Side == side && Holds(slot)))
        {
            var vacant = roster.Where(slot => slot.Side == side && IsVacant(slot)).ToList();
            var target = vacant.FirstOrDefault(slot => slot.Role == elsewhere[0].Role) ?? vacant.FirstOrDefault();
            if (target is not null)
            {
                target.SteamId = elsewhere[0].SteamId;
                target.Nickname = elsewhere[0].Nickname;
                target.AvatarUrl = elsewhere[0].AvatarUrl;
            }
        }
        foreach (var slot in elsewhere)
        {
            slot.SteamId = string.Empty;
            slot.Nickname = string.Empty;
            slot.AvatarUrl = string.Empty;
        }
    }

    private static bool IsVacant(PlayerSlot slot) =>
        string.IsNullOrWhiteSpace(slot.SteamId) && string.IsNullOrWhiteSpace(slot.Nickname);

    private static void Seat(PlayerSlot seat, TeamMember member)
    {
        seat.SteamId = member.SteamId;
        seat.Nickname = member.Nickname;
        seat.AvatarUrl = member.AvatarUrl;
    }
}

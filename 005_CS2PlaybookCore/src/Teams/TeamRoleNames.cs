using CS2Playbook.Core.Roles;

namespace CS2Playbook.Core.Teams;

/// <summary>
/// The names a team gives its five places, in place of the default ones. On the wire and in the
/// settings it is one string per place in <see cref="Slots"/> order, empty where the team keeps the
/// default name.
/// </summary>
public sealed class TeamRoleNames : IEquatable<TeamRoleNames>
{
    private readonly string[] _names;

    private TeamRoleNames(string[] names) => _names = names;

    /// <summary>The five places of a side, in seat order.</summary>
    public static IReadOnlyList<PlayerRole> Slots { get; } =
        [PlayerRole.PlayerA, PlayerRole.PlayerB, PlayerRole.Central, PlayerRole.Awp, PlayerRole.Floater];

    /// <summary>No place renamed.</summary>
    public static TeamRoleNames Defaults { get; } = FromWire(null);

    /// <summary>True while every place keeps its default name.</summary>
    public bool IsDefault => _names.All(name => name.Length == 0);

    /// <summary>
    /// Reads the wire form: one name per place in <see cref="Slots"/> order, trimmed; a blank or
    /// missing entry keeps the default name and entries past the fifth are ignored. Null reads as
    /// <see cref="Defaults"/>.
    /// </summary>
    public static TeamRoleNames FromWire(IEnumerable<string?>? wire)
    {
        var names = new string[Slots.Count];
        using var entries = (wire ?? []).GetEnumerator();
        for (var slot = 0; slot < names.Length; slot++)
            names[slot] = entries.MoveNext() ? entries.Current?.Trim() ?? string.Empty : string.Empty;
        return new TeamRoleNames(names);
    }

    /// <summary>One entry per place, empty for a default name.</summary>
    public IReadOnlyList<string> ToWire() => [.. _names];

    /// <summary>The team's name for a place, empty when it keeps the default one or is no place.</summary>
    public string NameFor(PlayerRole role)
    {
        var slot = IndexOf(role);
        return slot < 0 ? string.Empty : _names[slot];
    }

    /// <summary>The team's name for a place, or <paramref name="fallback"/> when it has none.</summary>
    public string Resolve(PlayerRole role, string fallback) =>
        NameFor(role) is { Length: > 0 } name ? name : fallback;

    /// <summary>Equal when every place carries the same name, compared ordinally.</summary>
    public bool Equals(TeamRoleNames? other) =>
        other is not null && _names.SequenceEqual(other._names, StringComparer.Ordinal);

    public override bool Equals(object? obj) => Equals(obj as TeamRoleNames);

    public override int GetHashCode() =>
        _names.Aggregate(0, (hash, name) => HashCode.Combine(hash, StringComparer.Ordinal.GetHashCode(name)));

    private static int IndexOf(PlayerRole role)
    {
        for (var slot = 0; slot < Slots.Count; slot++)
            if (Slots[slot] == role)
                return slot;
        return -1;
    }
}

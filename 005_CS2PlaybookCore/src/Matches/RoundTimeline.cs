/*
 * Turns one round of a loaded match into a render-ready timeline. It first builds three
 * case-insensitive lookups from the match and round data: which Steam ids belong to the tracked
 * team, each id's nickname and each id's side. It then walks the round's events in timestamp
 * order, emitting kill and bomb entries and tallying kills for, kills against and untraded deaths.
 * WasAvenged rescans a pre-sorted kill list to judge trades. Utility throws by tracked players are
 * collapsed into one group per player.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Matches;

/// <summary>Everything worth saying about one round, ordered and ready to render.</summary>
public sealed class RoundTimeline
{
    /// <summary>
    /// Holds only kill, bomb-planted and bomb-defused entries, in timestamp order; other event
    /// types are dropped.
    /// </summary>
    public IReadOnlyList<TimelineEntry> Entries { get; init; } = Array.Empty<TimelineEntry>();

    /// <summary>Utility grouped per player, so the viewer shows "throws" rather than six flashes.</summary>
    public IReadOnlyList<UtilityThrowGroup> Throws { get; init; } = Array.Empty<UtilityThrowGroup>();

    /// <summary>Kills credited to / against tracked players.</summary>
    public int KillsFor { get; init; }
    public int KillsAgainst { get; init; }

    /// <summary>
    /// Deaths of tracked players to an untracked killer that no tracked player killed back within
    /// the trade window.
    /// </summary>
    public int UntradedDeaths { get; init; }

    public bool HasEntries => Entries.Count > 0;
    public bool HasThrows => Throws.Count > 0;
}

/// <summary>Builds a <see cref="RoundTimeline"/> for one round of an already-loaded match.</summary>
public static class RoundTimelineCalculator
{
    public static RoundTimeline Compute(Match match, Round round)
    {
        ArgumentNullException.ThrowIfNull(match);
        ArgumentNullException.ThrowIfNull(round);

        // Ordinal-ignore-case comparison lets ids from events and from player stats match
        // regardless of casing.
        HashSet<string> tracked = match.PlayerStats
            .Where(player => player.IsTrackedTeam)
            .Select(player => player.SteamId)
            .ToHashSet(StringComparer.OrdinalIgnoreCase);

        // Grouping before ToDictionary keeps duplicate ids from throwing; the first nickname seen
        // wins.
        Dictionary<string, string> nicknames = match.PlayerStats
            .GroupBy(player => player.SteamId, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(group => group.Key, group => group.First().Nickname, StringComparer.OrdinalIgnoreCase);

        // Same duplicate handling as nicknames; a player missing from the round's sides later
        // resolves to a null side.
        Dictionary<string, Side> sides = round.Sides
            .GroupBy(entry => entry.SteamId, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(group => group.Key, group => group.First().Side, StringComparer.OrdinalIgnoreCase);

        // Kills sorted once up front so each WasAvenged call can scan them without re-sorting.
        List<RoundEvent> kills = round.Events
            .Where(candidate => candidate.Type == RoundEventType.Kill)
            .OrderBy(candidate => candidate.Timestamp)
            .ToList();

        List<TimelineEntry> entries = new();
        int killsFor = 0, killsAgainst = 0, untraded = 0;

        foreach (RoundEvent evt in round.Events.OrderBy(candidate => candidate.Timestamp))
        {
            switch (evt.Type)
            {
                case RoundEventType.Kill:
                    bool trackedAttacker = tracked.Contains(evt.AttackerSteamId);
                    bool trackedVictim = tracked.Contains(evt.VictimSteamId);

                    // A tracked victim always counts against, even when a tracked teammate made
                    // the kill, and such a kill does not also count for. Example: tracked A kills
                    // tracked B gives killsAgainst 1 and killsFor 0.
                    if (trackedAttacker && !trackedVictim) killsFor++;
                    else if (trackedVictim) killsAgainst++;

                    // Team kills are never untraded, because a tracked attacker short-circuits
                    // this check before the trade search runs.
                    bool untradedDeath = trackedVictim
                        && !trackedAttacker
                        && !WasAvenged(kills, evt, tracked);
                    if (untradedDeath) untraded++;

                    entries.Add(new TimelineEntry(
                        TimelineEntryKind.Kill,
                        evt.Timestamp,
                        Nickname(nicknames, evt.AttackerSteamId),
                        SideOf(sides, evt.AttackerSteamId),
                        trackedAttacker,
                        Nickname(nicknames, evt.VictimSteamId),
                        SideOf(sides, evt.VictimSteamId),
                        evt.Weapon,
                        evt.IsHeadshot,
                        evt.IsWallbang,
                        evt.IsFlashAssist,
                        Nickname(nicknames, evt.AssisterSteamId),
                        untradedDeath));
                    break;

                case RoundEventType.BombPlanted:
                case RoundEventType.BombDefused:
                    // Bomb events reuse the attacker id as the planter or defuser, so all victim,
                    // weapon and assist fields are left blank or false.
                    entries.Add(new TimelineEntry(
                        evt.Type == RoundEventType.BombPlanted
                            ? TimelineEntryKind.BombPlanted : TimelineEntryKind.BombDefused,
                        evt.Timestamp,
                        Nickname(nicknames, evt.AttackerSteamId),
                        SideOf(sides, evt.AttackerSteamId),
                        tracked.Contains(evt.AttackerSteamId),
                        string.Empty, null, string.Empty, false, false, false, string.Empty, false));
                    break;
            }
        }

        return new RoundTimeline
        {
            Entries = entries,
            Throws = GroupThrows(round, tracked, nicknames),
            KillsFor = killsFor,
            KillsAgainst = killsAgainst,
            UntradedDeaths = untraded,
        };
    }

    /// <summary>Was a death at this moment answered by a teammate inside the trade window?</summary>
    private static bool WasAvenged(IReadOnlyList<RoundEvent> kills, RoundEvent death, HashSet<string> tracked)
    {
        foreach (RoundEvent candidate in kills)
        {
            // A kill at the same timestamp as the death still qualifies, since only strictly
            // earlier kills are skipped.
            if (candidate.Timestamp < death.Timestamp) continue;
            // The comparison is strict, so a kill exactly TradeWindow after the death still counts
            // as a trade.
            if (candidate.Timestamp - death.Timestamp > MatchStatsCalculator.TradeWindow) continue;
            if (!tracked.Contains(candidate.AttackerSteamId)) continue;
            // The answering kill must take out the original killer; a tracked player killing any
            // other enemy does not count.
            if (!string.Equals(candidate.VictimSteamId, death.AttackerSteamId, StringComparison.OrdinalIgnoreCase)) continue;
            return true;
        }
        return false;
    }

    private static IReadOnlyList<UtilityThrowGroup> GroupThrows(
        Round round,
        HashSet<string> tracked,
        Dictionary<string, string> nicknames)
    {
        List<UtilityThrowGroup> groups = new();

        // Tracked side only: opponents' flashes would bury the throws the user came to see.
        foreach (IGrouping<string, UtilityThrowEvent> byPlayer in round.UtilityThrows
            .Where(throwEvent => tracked.Contains(throwEvent.SteamId))
            .GroupBy(throwEvent => throwEvent.SteamId, StringComparer.OrdinalIgnoreCase))
        {
            // GroupBy never yields an empty group, so indexing the first and last elements of the
            // sorted list is in range.
            List<UtilityThrowEvent> ordered = byPlayer.OrderBy(throwEvent => throwEvent.ThrownAt).ToList();
            groups.Add(new UtilityThrowGroup(
                byPlayer.Key,
                Nickname(nicknames, byPlayer.Key),
                [.. ordered.Select(throwEvent => throwEvent.Type)],
                ordered[0].ThrownAt,
                ordered[^1].ThrownAt));
        }

        // The viewer receives groups ordered by each player's earliest throw, not by player.
        return [.. groups.OrderBy(group => group.FirstThrow)];
    }

    private static string Nickname(Dictionary<string, string> nicknames, string steamId)
    {
        if (string.IsNullOrEmpty(steamId)) return string.Empty;
        // A missing or empty nickname falls back to the raw Steam id, so an actor is never shown
        // blank unless their id is empty.
        return nicknames.TryGetValue(steamId, out string nickname) && !string.IsNullOrEmpty(nickname)
            ? nickname
            : steamId;
    }

    private static Side? SideOf(Dictionary<string, Side> sides, string steamId)
    {
        // An empty id, such as a kill with no assister, yields no side rather than a lookup miss.
        if (string.IsNullOrEmpty(steamId)) return null;
        return sides.TryGetValue(steamId, out Side side) ? side : null;
    }
}

using System;
using System.Collections.Generic;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Matches;

/// <summary>All utility thrown by one player in one round, collapsed into a single join entry.</summary>
public sealed record UtilityThrowGroup(
    string SteamId,
    string Nickname,
    IReadOnlyList<GrenadeType> Types,
    TimeSpan FirstThrow,
    TimeSpan LastThrow);

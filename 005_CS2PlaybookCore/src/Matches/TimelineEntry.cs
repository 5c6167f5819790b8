using System;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Matches;

/// <summary>One event inside a round's reconstructed timeline.</summary>
public readonly record struct TimelineEntry(
    TimelineEntryKind Kind,
    TimeSpan Timestamp,
    string ActorNickname,
    Side? ActorSide,
    bool ActorIsTracked,
    string VictimNickname,
    Side? VictimSide,
    string Weapon,
    bool IsHeadshot,
    bool IsWallbang,
    bool IsFlashAssist,
    string AssisterNickname,
    bool IsUntradedTrackedDeath);

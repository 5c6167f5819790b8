using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Strats;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.App.Localization;

/// <summary>
/// Single source of truth for every display label derived from a closed domain
/// enum. Domain types hold no presentation strings (constitution §V.1), so views
/// resolve them here instead of repeating a switch per screen — which also keeps
/// every role, grenade and side name on one localization lookup rather than a
/// mix of inline French and ad-hoc English per view.
/// </summary>
public static class DomainLabels
{
    // Keys are associated, not matched on position: adding or reordering an enum
    // member can never silently flip a label.
    private static readonly Dictionary<Enum, string> Keys = new()
    {
        [TeamAccess.Reader] = "Access_Reader",
        [TeamAccess.Contributor] = "Access_Contributor",
        [TeamAccess.Owner] = "Access_Owner",
        [PlayerRole.PlayerA] = "Role_PlayerA",
        [PlayerRole.PlayerB] = "Role_PlayerB",
        [PlayerRole.Central] = "Role_Central",
        [PlayerRole.Awp] = "Role_Awp",
        [PlayerRole.Floater] = "Role_Floater",
        [PlayerRole.Rifler] = "Role_Rifler",
        [RoundTask.None] = "Task_None",
        [RoundTask.InGameLeader] = "Task_InGameLeader",
        [RoundTask.Entry] = "Task_Entry",
        [RoundTask.Support] = "Task_Support",
        [RoundTask.Lurker] = "Task_Lurker",
        [RoundTask.Trade] = "Task_Trade",
        [RoundTask.Baiter] = "Task_Baiter",
        [RoundTask.InfoGatherer] = "Task_InfoGatherer",
        [Side.Terrorist] = "Side_Terrorist",
        [Side.CounterTerrorist] = "Side_CounterTerrorist",
        [StratPlayback.Timed] = "Playback_Timed",
        [StratPlayback.RealTime] = "Playback_RealTime",
        [StratPlayback.Slideshow] = "Playback_Slideshow",
        [StratPlayback.Compressed] = "Playback_Compressed",
        [RoundEndReason.Elimination] = "RoundEndReason_Elimination",
        [RoundEndReason.BombExploded] = "RoundEndReason_BombExploded",
        [RoundEndReason.BombDefused] = "RoundEndReason_BombDefused",
        [RoundEndReason.TimeExpired] = "RoundEndReason_TimeExpired",
        [GrenadeType.Smoke] = "Grenade_Smoke",
        [GrenadeType.Flash] = "Grenade_Flash",
        [GrenadeType.Molotov] = "Grenade_Molotov",
        [GrenadeType.HeGrenade] = "Grenade_He",
        [GrenadeType.Decoy] = "Grenade_Decoy",
        [ThrowTechnique.Throw] = "Technique_Throw",
        [ThrowTechnique.JumpThrow] = "Technique_JumpThrow",
        [ThrowTechnique.SoftThrow] = "Technique_SoftThrow",
        [ThrowTechnique.JumpSoftThrow] = "Technique_JumpSoftThrow",
        [ThrowTechnique.Drop] = "Technique_Drop",
        [ThrowTechnique.JumpDrop] = "Technique_JumpDrop",
        [ThrowMovement.Stationary] = "Movement_Stationary",
        [ThrowMovement.Walking] = "Movement_Walking",
        [ThrowMovement.Running] = "Movement_Running",
        [ThrowMovement.CrouchedStationary] = "Movement_CrouchedStationary",
        [ThrowMovement.CrouchedWalking] = "Movement_CrouchedWalking",
        [ThrowPrecision.Loose] = "Precision_Loose",
        [ThrowPrecision.Normal] = "Precision_Normal",
        [ThrowPrecision.VeryPrecise] = "Precision_VeryPrecise",
        [ChainTriggerKind.TempoBeat] = "Trigger_TempoBeat",
        [ChainTriggerKind.EventRelative] = "Trigger_EventRelative",
        [ChainTriggerKind.SequenceBarrier] = "Trigger_SequenceBarrier",
        [ChainTriggerKind.PlayersSet] = "Trigger_PlayersSet",
        [ChainTriggerKind.BombPlant] = "Trigger_BombPlant",
        [ChainTriggerKind.UtilityDetonated] = "Trigger_UtilityDetonated",
        [ChainTriggerKind.GameTime] = "Trigger_GameTime",
        [ChainTriggerKind.AtDiscretion] = "Trigger_AtDiscretion",
        [TempoAnchor.FreezeTimeEnd] = "Anchor_FreezeTimeEnd",
        [TempoAnchor.BombPlanted] = "Anchor_BombPlanted",
        [TempoAnchor.FirstContact] = "Anchor_FirstContact",
    };

    /// <summary>The localized label for a domain value. Roles resolve through the team's renamed roles.</summary>
    public static string Describe(this Enum value)
    {
        // Describe takes any Enum, so a null boxed value is rejected here rather than surfacing as
        // a KeyNotFound or NullReference inside the dictionary lookup.
        ArgumentNullException.ThrowIfNull(value);
        // An enum member with no key falls back to its identifier, so a newly added member shows
        // its code name instead of throwing; keys are read from the current culture on every call.
        var fallback = Keys.TryGetValue(value, out var key) ? LocalizationManager.Instance[key] : value.ToString();
        // Only roles get the team's renamed label; the localized default is passed as the
        // fallback, so a team that has not renamed Central still sees the translated word.
        return value is PlayerRole role ? RoleNameManager.Instance.Resolve(role, fallback) : fallback;
    }

    /// <summary>A role before any designation, for places (such as a template editor) holding a bare enum.</summary>
    public static string DescribeDefault(PlayerRole role) =>
        Keys.TryGetValue(role, out var key) ? LocalizationManager.Instance[key] : role.ToString();
}

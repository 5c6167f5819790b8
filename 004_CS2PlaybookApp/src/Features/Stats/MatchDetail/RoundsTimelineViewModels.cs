/*
 * Turns match timeline events and grenade throw groups into display-ready objects for the round
 * detail, with text and colours worked out once in each constructor. TimelineEntryViewModel picks
 * its wording by event kind. For kills it shows the victim. For bomb events it shows a translated
 * label in the accent colour. Optional tags are joined into one line. UtilityThrowRowViewModel
 * gives each grenade type the side passed in. It also shows the throw window as a single time or
 * as a range.
 */
using System.Collections.ObjectModel;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;
namespace CS2Playbook.App.Features.Stats.MatchDetail;
/// <summary>One timeline event, decorated for display: who, on whom or what, with what, and the flags that matter.</summary>
public sealed class TimelineEntryViewModel
{
    public TimelineEntryViewModel(TimelineEntry entry)
    {
        TimeText = entry.Timestamp.ToString(@"m\:ss", PlayerProfileViewModel.Culture);
        ActorText = entry.ActorNickname;
        ActorColor = ColorOf(entry.ActorSide);

        // HasWeapon needs a kill as well as a weapon name, so bomb events never show a weapon,
        // even if one is present.
        IsKill = entry.Kind == TimelineEntryKind.Kill;
        WeaponText = entry.Weapon;
        HasWeapon = IsKill && !string.IsNullOrWhiteSpace(entry.Weapon);

        if (IsKill)
        {
            VictimText = entry.VictimNickname;
            VictimColor = ColorOf(entry.VictimSide);
        }
        else
        {
            // Any non-kill kind other than BombPlanted is shown with the defused label.
            VictimText = PlayerProfileViewModel.Text(
                entry.Kind == TimelineEntryKind.BombPlanted
                    ? "Stats_Round_Timeline_BombPlanted"
                    : "Stats_Round_Timeline_BombDefused");
            VictimColor = Themes.StatsPalette.AccentColor;
        }

        // Tags are joined in a fixed order: headshot, wallbang, assist, untraded. With no tags the
        // result is empty, so HasTags is false.
        TagsText = string.Join(" · ", Tags(entry));
        HasTags = TagsText.Length > 0;
    }

    public string TimeText { get; }
    public string ActorText { get; }
    public string ActorColor { get; }
    public string VictimText { get; }
    public string VictimColor { get; }

    public string WeaponText { get; }
    public bool HasWeapon { get; }

    public bool IsKill { get; }

    public string TagsText { get; }
    public bool HasTags { get; }

    private static IEnumerable<string> Tags(TimelineEntry entry)
    {
        if (entry.IsHeadshot)
            yield return PlayerProfileViewModel.Text("Stats_Round_Tag_Headshot");
        if (entry.IsWallbang)
            yield return PlayerProfileViewModel.Text("Stats_Round_Tag_Wallbang");
        // The assist tag is a format string filled with the assister's nickname; a flash assist
        // picks a different template.
        if (!string.IsNullOrEmpty(entry.AssisterNickname))
            yield return string.Format(PlayerProfileViewModel.Culture,
                PlayerProfileViewModel.Text(entry.IsFlashAssist
                    ? "Stats_Round_Tag_FlashAssist_Format"
                    : "Stats_Round_Tag_Assist_Format"),
                entry.AssisterNickname);
        if (entry.IsUntradedTrackedDeath)
            yield return PlayerProfileViewModel.Text("Stats_Round_Tag_Untraded");
    }

    /// <summary>
    /// An entry with no side, for example a missing victim side, falls back to the muted colour
    /// instead of a team colour.
    /// </summary>
    private static string ColorOf(Side? side)
        => side is { } value ? TeamRoster.ColorFor(value) : Themes.StatsPalette.MutedTextColor;
}

/// <summary>One thrower's run of grenades in a round.</summary>
public sealed class UtilityThrowRowViewModel
{
    public UtilityThrowRowViewModel(UtilityThrowGroup group, Side side)
    {
        ArgumentNullException.ThrowIfNull(group);

        PlayerText = group.Nickname;
        Grenades = new ReadOnlyCollection<ThrownGrenadeViewModel>(
            group.Types.Select(type => new ThrownGrenadeViewModel(type, side)).ToList());
        // Equal first and last throw times give one clock, like "0:12". Otherwise it is an en-dash
        // range, like "0:12–0:31".
        WindowText = group.FirstThrow == group.LastThrow
            ? Clock(group.FirstThrow)
            : Clock(group.FirstThrow) + "–" + Clock(group.LastThrow);
    }

    public string PlayerText { get; }
    public IReadOnlyList<ThrownGrenadeViewModel> Grenades { get; }
    public string WindowText { get; }

    private static string Clock(TimeSpan at) => at.ToString(@"m\:ss", PlayerProfileViewModel.Culture);
}

/// <summary>One grenade type a player threw, carrying its own side so the fragment is self-contained.</summary>
public readonly record struct ThrownGrenadeViewModel(GrenadeType Grenade, Side Side);

/*
 * Maps a navigation group to the resource key of its section title.
 */
namespace CS2Playbook.App.Modules;

public static class NavGroups
{
    /// <summary>
    /// NavGroup.None and any unlisted value give null, which means the item has no section.
    /// </summary>
    public static string? TitleKeyOf(this NavGroup group) =>
        group switch
        {
            NavGroup.Team => "Nav_Section_Team",
            NavGroup.Prepare => "Nav_Section_Prepare",
            NavGroup.Rehearse => "Nav_Section_Rehearse",
            NavGroup.Analyze => "Nav_Section_Analyze",
            _ => null
        };
}

namespace CS2Playbook.App.Modules;

/// <summary>
/// The navigation section a module is listed under. <see cref="None"/> (Home) and <see cref="Chrome"/>
/// (profile, settings, about) have no section title.
/// </summary>
public enum NavGroup
{
    None,
    Team,
    Prepare,
    Rehearse,
    Analyze,
    Chrome
}

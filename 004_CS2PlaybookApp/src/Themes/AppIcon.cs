namespace CS2Playbook.App.Themes;

/// <summary>The pictogram of a workspace module in the navigation (<see cref="AppIcons.For"/>).</summary>
public enum AppIcon
{
    Home,
    Team,
    Edit,
    Eye,
    Library,
    Practice,
    Book,
    Chart,
    Person,
    Gear,
    Info
}

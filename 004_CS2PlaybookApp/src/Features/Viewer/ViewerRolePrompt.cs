namespace CS2Playbook.App.Features.Viewer;

/// <summary>
/// What the reading panel asks about the player's role on the side on screen: nothing, a role for
/// this device, a role the team has not declared, or confirming the place the team declared.
/// </summary>
public enum ViewerRolePrompt
{
    None,
    Choose,
    ChooseForTeam,
    ConfirmTeamPlace,
}

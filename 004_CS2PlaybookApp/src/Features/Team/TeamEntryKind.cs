namespace CS2Playbook.App.Features.Team;

/// <summary>What a line of the team list opens: the overview, the team settings, or a member.</summary>
public enum TeamEntryKind
{
    Overview,
    Settings,
    Member,
}

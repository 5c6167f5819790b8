using System.Globalization;
using System.Windows.Media;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.App.Shell.Context;

/// <summary>One rail button: either the personal context or one team switcher.</summary>
public sealed class ContextTileViewModel : ObservableObject
{
    private bool _isActive;

    public ContextTileViewModel(WorkspaceContext context, bool isActive, string avatarUrl = "", string personaName = "")
    {
        Context = context ?? throw new ArgumentNullException(nameof(context));
        _isActive = isActive;

        // Personal shows the player's own Steam avatar, with the persona's initial as the fallback.
        // Teams carry neither.
        AvatarUrl = context.IsPersonal ? avatarUrl : string.Empty;
        Monogram = context.IsPersonal ? TeamCrest.InitialsOf(personaName) : string.Empty;
    }

    public WorkspaceContext Context { get; }
    public bool IsPersonal => Context.IsPersonal;

    /// <summary>The player's own Steam avatar, or empty for a team.</summary>
    public string AvatarUrl { get; }

    /// <summary>The initial shown while there is no avatar, or empty for a team.</summary>
    public string Monogram { get; }

    /// <summary>
    /// Team! is safe here because a non-personal context always carries a team, since ForTeam
    /// rejects null.
    /// </summary>
    public string Name => Context.IsPersonal
        ? LocalizationManager.Instance["Context_Personal_Name"]
        : Context.Team!.Name;

    /// <summary>The tooltip word differs — a team tooltip leads with the team's name.</summary>
    public string Tooltip => Context.IsPersonal
        ? LocalizationManager.Instance["Context_Personal_Tooltip"]
        : string.Format(
            CultureInfo.CurrentCulture,
            LocalizationManager.Instance["Context_Team_Tooltip"],
            Context.Team!.Name);

    /// <summary>The 1–2 letter emblem; empty for the personal context.</summary>
    public string Initials => Context.IsPersonal ? string.Empty : TeamCrest.InitialsOf(Context.Team!.Name);

    /// <summary>The uploaded picture's URL, or empty — never set for the personal tile.</summary>
    public string CrestUrl => Context.Team?.CrestUrl ?? string.Empty;

    /// <summary>The coloured backdrop; null for the personal context. Picture sits on top once loaded.</summary>
    public Brush? CrestBrush => Context.IsPersonal
        ? null
        : TeamCrestPalette.BrushAt(TeamCrest.ColourIndexOf(Context.TeamId, Context.Team!.CrestColourIndex));

    public bool IsActive
    {
        get => _isActive;
        set => SetProperty(ref _isActive, value);
    }
}

using CS2Playbook.App.Localization;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Roles;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// The dossier for one roster member — the model behind the
/// <c>TeamMemberDialog</c>, opened from the member's posters on the team
/// page. Built fresh each time the dialog opens (see
/// <see cref="TeamPageViewModel.BuildMemberDetailAsync"/>) so its activity
/// and appearances always reflect what was synced at that moment.
///
/// Nothing here is tracked: the model is a snapshot of the member at the
/// time the dialog opened. <see cref="Activity"/> reuses
/// <see cref="TeamActivityLineViewModel"/> from the overview's sync log.
/// </summary>
public sealed class TeamMemberDetailViewModel
{
    /// <summary>
    /// The member record this card reads from; never null once the constructor returns, so every
    /// property below dereferences it freely.
    /// </summary>
    private readonly TeamMemberInfo _model;

    /// <param name="activity">
    /// Newest first, as <see cref="TeamActivityInfo.GetForMemberAsync"/>
    /// returns it.
    /// </param>
    public TeamMemberDetailViewModel(
        TeamMemberInfo model,
        int appearances = 0,
        IReadOnlyList<TeamActivityLineViewModel>? activity = null,
        TeamMemberPerformance? performance = null,
        Stats.PlayerProfileViewModel? stats = null)
    {
        // A null model fails at construction rather than on the first binding that reads a name or
        // role.
        _model = model ?? throw new ArgumentNullException(nameof(model));
        Appearances = appearances;
        // A null list becomes an empty one, so Activity is never null and HasActivity can read
        // Count directly.
        Activity = activity ?? Array.Empty<TeamActivityLineViewModel>();
        Performance = performance;
        Stats = stats;
    }

    /// <summary>Persona name, falling back to the SteamID while the member
    /// has no persona name yet.</summary>
    public string DisplayName =>
        string.IsNullOrWhiteSpace(_model.PersonaName) ? _model.SteamId : _model.PersonaName;

    /// <summary>The member's profile picture — see
    /// <see cref="TeamMemberInfo.AvatarUrl"/>. May be null.</summary>
    public string? AvatarUrl => _model.AvatarUrl;

    /// <summary>Whether there is a picture for this member beyond the
    /// generated crest.</summary>
    public bool HasAvatar => !string.IsNullOrWhiteSpace(AvatarUrl);

    /// <summary>The member's match performance with the team, if any.</summary>
    public TeamMemberPerformance? Performance { get; }

    /// <summary>False for a member with no play on record; the section hides
    /// rather than printing zeros nobody earned.</summary>
    public bool HasPerformance => Performance?.HasPlayed == true;

    /// <summary>
    /// Picks the singular resource for exactly one match and the plural otherwise, zero included;
    /// empty without a Performance, so the line drops out with the section.
    /// </summary>
    public string PerformanceDenominator =>
        Performance is null
            ? string.Empty
            : string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                LocalizationManager.Instance[Performance.MatchesPlayed == 1
                    ? "Team_Performance_OnOneMatch"
                    : "Team_Performance_OnMatches"],
                Performance.MatchesPlayed);

    /// <summary>The performance figures, formatted in the current culture;
    /// empty without a <see cref="Performance"/>.</summary>
    public string AdrLabel => Performance is null
        ? string.Empty
        : Performance.Adr.ToString("0", System.Globalization.CultureInfo.CurrentCulture);

    /// <summary>
    /// KAST is rounded to a whole number before the percent sign is added, so 71.6 reads as "72 %".
    /// </summary>
    public string KastLabel => Performance is null
        ? string.Empty
        : Performance.Kast.ToString("0", System.Globalization.CultureInfo.CurrentCulture) + " %";

    /// <summary>
    /// Two decimals keep close ratios apart: 1.1 shows as "1.10" and 0.956 as "0.96".
    /// </summary>
    public string KillDeathLabel => Performance is null
        ? string.Empty
        : Performance.KillDeath.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture);

    /// <summary>The player's statistics profile, if one was loaded.</summary>
    public Stats.PlayerProfileViewModel? Stats { get; }

    /// <summary>False while there is no <see cref="Stats"/> for the member.</summary>
    public bool HasStats => Stats is not null;

    /// <summary>The initials shown for the member, computed the same way as
    /// the team crest's.</summary>
    public string Monogram => CS2Playbook.Core.Teams.TeamCrest.InitialsOf(DisplayName);

    /// <summary>Whether the member is listed as staff rather than a player.</summary>
    public bool IsStaff => string.Equals(_model.Kind, "Staff", StringComparison.OrdinalIgnoreCase);

    /// <summary>Presence checks that keep the role card from printing "—" for
    /// a staff member or a member who has no role set.</summary>
    public bool HasTerroristRole => !IsStaff && RoleTerroristLabel != "—";
    /// <summary>
    /// Staff never get a role card, even when a role is stored for them.
    /// </summary>
    public bool HasCounterTerroristRole => !IsStaff && RoleCounterTerroristLabel != "—";

    /// <summary>The member's T-side role, localized by
    /// <see cref="DomainLabels"/>. "—" while unset or unrecognised.</summary>
    public string RoleTerroristLabel => Describe(_model.RoleTerrorist);

    /// <summary>The same for the member's CT-side role.</summary>
    public string RoleCounterTerroristLabel => Describe(_model.RoleCounterTerrorist);

    /// <summary>Lineups this member appears in. Zero is a real answer, not a
    /// reason to hide the line.</summary>
    public int Appearances { get; }

    /// <summary>The member's own recent events, newest first.</summary>
    public IReadOnlyList<TeamActivityLineViewModel> Activity { get; }

    /// <summary>Hides the section outright for a member the log has nothing on.</summary>
    public bool HasActivity => Activity.Count > 0;

    /// <summary>The team's owner is singled out in the dossier.</summary>
    public bool IsOwner => _model.IsOwner;

    /// <summary>
    /// Read on every binding, so it follows the current language instead of the one active when the
    /// dialog opened.
    /// </summary>
    public string OwnerLabel => LocalizationManager.Instance["Team_Member_Owner"];

    /// <summary>Same absolute phrasing as the roster rows
    /// (<c>TeamPageViewModel.LastSeenLabel</c>), because they read the same
    /// <c>LastSeenUtc</c>.</summary>
    public string LastSeenLabel => _model.LastSeenUtc is { } lastSeen
        ? string.Format(
            System.Globalization.CultureInfo.CurrentCulture,
            LocalizationManager.Instance["Team_Member_LastSeen"],
            lastSeen.LocalDateTime.ToString("g", System.Globalization.CultureInfo.CurrentCulture))
        : LocalizationManager.Instance["Team_Member_LastSeenNever"];

    /// <summary>
    /// Returns "—" whenever RoleOf yields no role, whether the raw value is null, empty or
    /// unrecognised; HasTerroristRole and HasCounterTerroristRole compare against this exact
    /// string, so changing it here means changing it there too.
    /// </summary>
    private static string Describe(string? raw) =>
        TeamEntryViewModel.RoleOf(raw) is { } role
            ? DomainLabels.Describe(role)
            : "—";
}

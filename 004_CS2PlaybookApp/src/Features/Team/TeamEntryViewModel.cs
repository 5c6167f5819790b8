using System.Linq;

using CS2Playbook.App.Localization;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Teams;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// Une ligne d'un <c>TeamMemberInfo</c> (§8.9), préparée pour l'affichage : le nom (ou
/// l'identifiant de repli, jamais vide), le libellé lisible du rôle ou du statut, et le
/// drapeau « ce membre, c'est moi », reconnu par le compte Steam local.
/// </summary>
public sealed class TeamEntryViewModel
{
    private readonly TeamMemberInfo? _member;
    private readonly TeamEntryKind _kind;

    private TeamEntryViewModel(TeamMemberInfo? member, string localSteamId, TeamEntryKind kind)
    {
        _member = member;
        _kind = kind;
        IsMe = member != null
            && !string.IsNullOrEmpty(localSteamId)
            && string.Equals(member.SteamId, localSteamId, StringComparison.Ordinal);
    }

    /// <summary>Le roster, tel que reçu — <c>null</c> pour les entrées « Équipe » et « Paramètres ».</summary>
    public TeamMemberInfo? Member => _member;

    /// <summary>L'entrée du haut du rôle : stats et journal de l'équipe.</summary>
    public bool IsOverview => _kind == TeamEntryKind.Overview;

    /// <summary>L'entrée « Paramètres » (§8.9.1) — les réglages de l'équipe, pris là comme un onglet.</summary>
    public bool IsSettings => _kind == TeamEntryKind.Settings;

    /// <summary>L'équipe en tant qu'ensemble, jamais un membre (pas de <see cref="Member"/>).</summary>
    public bool IsCollective => _member == null;

    /// <summary>
    /// L'en-tête de groupe du rôle (§8.9) : l'équipe, les joueurs, puis le staff.
    /// </summary>
    public string GroupLabel => LocalizationManager.Instance[
        IsCollective ? "Team_Group_Team" : IsStaff ? "Team_Group_Staff" : "Team_Group_Roster"];

    /// <summary>
    /// The member kind is matched against "Staff" ignoring case, and anything else counts as a
    /// player.
    /// </summary>
    public bool IsStaff => string.Equals(_member?.Kind, "Staff", StringComparison.OrdinalIgnoreCase);
    public bool IsMe { get; }

    /// <summary>
    /// L'avatar Steam de ce membre (§8.5). Vide s'il n'est pas connu — l'initiale dit le
    /// joueur en attendant.
    /// </summary>
    public string AvatarUrl => _member?.AvatarUrl ?? string.Empty;
    public string Monogram => TeamCrest.InitialsOf(DisplayName);

    /// <summary>
    /// Il a été vu récemment — le signal de <i>présence</i> (§8.9.1), dans une fenêtre de
    /// quinze minutes.
    /// </summary>
    public bool IsFresh => _member?.LastSeenUtc is { } seen
        && DateTimeOffset.UtcNow - seen < PresenceWindow;

    public string RoleTerroristLabel => LabelOf(_member?.RoleTerrorist);
    public string RoleCounterTerroristLabel => LabelOf(_member?.RoleCounterTerrorist);
    /// <summary>Le rôle <b>T</b> de l'en-tête (§8.9) — faux pour qui n'en a pas.</summary>
    public bool HasTerroristRole => RoleTerroristLabel.Length > 0;
    public bool HasCounterTerroristRole => RoleCounterTerroristLabel.Length > 0;

    public string DisplayName
    {
        get
        {
            if (_member == null)
                return LocalizationManager.Instance[
                    IsSettings ? "Team_Settings_Entry" : "Team_Overview_Entry"];
            // The fallback to the SteamId keeps the name non-empty, as long as the server always
            // sends an id.
            return !string.IsNullOrWhiteSpace(_member.PersonaName) ? _member.PersonaName! : _member.SteamId;
        }
    }

    /// <summary>
    /// Ce que le membre est dans l'équipe (§8.9), sur les deux rôles indépendants T et CT,
    /// joints par « · » et sans doublon. Staff : le libellé du staff. Sans aucun rôle : le
    /// statut « non déclaré ».
    /// </summary>
    public string Subtitle
    {
        get
        {
            if (_member == null) return string.Empty;
            if (IsStaff) return LocalizationManager.Instance["Team_Staff_Subtitle"];
            if (IsUndeclared) return LocalizationManager.Instance["Team_Member_Undeclared"];
            // T and CT can be the same role, and Distinct then keeps a single label. Roles that
            // fail to parse are dropped.
            var parts = new[] { _member.RoleTerrorist, _member.RoleCounterTerrorist }
                .Select(RoleOf)
                .Where(role => role != null)
                .Select(role => DomainLabels.Describe(role!.Value))
                .Distinct();
            return string.Join(" · ", parts);
        }
    }

    /// <summary>Aucun des deux rôles renseigné (§8.9).</summary>
    public bool IsUndeclared => _member != null && !IsStaff
                                                && RoleOf(_member.RoleTerrorist) == null
                                                && RoleOf(_member.RoleCounterTerrorist) == null;

    /// <summary>L'entrée du haut du rôle (§8.9) — stats et activité de toute l'équipe.</summary>
    public static TeamEntryViewModel Overview() => new(null, string.Empty, TeamEntryKind.Overview);

    /// <summary>L'entrée des paramètres d'équipe (§8.9.1).</summary>
    public static TeamEntryViewModel Settings() => new(null, string.Empty, TeamEntryKind.Settings);

    /// <summary>Une vraie ligne du roster (§8.9) — un membre reçu du serveur.</summary>
    public static TeamEntryViewModel For(TeamMemberInfo member, string localSteamId)
    {
        ArgumentNullException.ThrowIfNull(member);
        return new TeamEntryViewModel(member, localSteamId, TeamEntryKind.Member);
    }

    private static readonly TimeSpan PresenceWindow = TimeSpan.FromMinutes(15);

    internal static PlayerRole? RoleOf(string? raw) => PlayerRoleWire.Parse(raw);

    private static string LabelOf(string? raw)
    {
        // The null is turned into an empty string before parsing, and an unknown role gives an
        // empty label, which also clears the Has*Role flags.
        var role = RoleOf(raw ?? string.Empty);
        return role == null ? string.Empty : DomainLabels.Describe(role.Value);
    }
}

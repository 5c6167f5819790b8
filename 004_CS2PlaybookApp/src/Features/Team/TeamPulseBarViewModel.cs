using System.Globalization;

using CS2Playbook.App.Localization;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// Une barre de la <b>série récente</b> (§8.6), prête sans calcul au gabarit : la couleur
/// se prend du verdict de <see cref="TeamPulseMatch.Won"/>, la longueur de la part du
/// round-diff sur l'<b>écart le plus large</b> du lot (bornée à une barre pleine), et
/// l'infobulle dit la carte et le score.
/// </summary>
public sealed class TeamPulseBarViewModel
{
    public TeamPulseBarViewModel(TeamPulseMatch match, int scale, string? mapName)
    {
        ArgumentNullException.ThrowIfNull(match);
        Match = match;
        MapName = mapName;
        // This is the absolute round difference over the widest gap, capped at 1. For example, a
        // difference of −6 on a scale of 8 gives 0.75, and 10 on 8 gives 1. A scale of zero or
        // less gives an empty bar.
        Share = scale <= 0 ? 0d : Math.Min(Math.Abs(match.RoundDifference) / (double)scale, 1d);
    }

    public TeamPulseMatch Match { get; }
    public string? MapName { get; }

    /// <summary>La part de la barre remplie, de 0 à 1 — l'écart de rounds sur le plus large.</summary>
    public double Share { get; }

    public bool Won => Match.Won;
    /// <summary>
    /// This is simply the opposite of Won, so a drawn match, if Won is false for it, is shown as a
    /// loss.
    /// </summary>
    public bool Lost => !Match.Won;
    public string DateLabel => Match.PlayedAt.LocalDateTime.ToString("dd/MM", CultureInfo.CurrentCulture);
    public string Summary => string.Format(
        CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Pulse_MatchSummary"],
        MapName, Match.ScoreTeam, Match.ScoreOpponent);
}

/// <summary>
/// Un coéquipier de la <b>forme</b> (§8.6), prêt au gabarit — la photo, le nom (le pseudo
/// des données quand aucun nom n'est donné), ses deux indicateurs rendus en parts et leurs
/// légendes prêtes ; l'utilité se mesure sur le plus fort du <b>lot</b>.
/// </summary>
public sealed class TeamPlayerFormViewModel
{
    public TeamPlayerFormViewModel(TeamPlayerForm form, string? displayName, double utilityScale)
    {
        Form = form ?? throw new ArgumentNullException(nameof(form));
        // A blank display name falls back to the nickname in the data.
        DisplayName = string.IsNullOrWhiteSpace(displayName) ? form.Nickname : displayName;
        // Utility is measured against the strongest value in the batch: 45 damage on a scale of 90
        // gives 0.5. A missing value or a scale of zero or less gives 0.
        UtilityShare = utilityScale > 0d && form.UtilityDamagePerMatch is { } damage
            ? Math.Min(damage / utilityScale, 1d)
            : 0d;
    }

    public TeamPlayerForm Form { get; }
    public string DisplayName { get; }

    /// <summary>La photo (§8.5) — vide, et le jeton dit les initiales.</summary>
    public string AvatarUrl => Form.AvatarUrl;
    public string Monogram => TeamCrest.InitialsOf(DisplayName);

    /// <summary>
    /// A missing rate gives 0, and OpeningCaption then depends only on the duel count.
    /// </summary>
    public double OpeningShare => Form.OpeningDuelWinRate ?? 0d;
    public bool HasOpeningDuels => Form.OpeningDuels > 0;
    public string OpeningCaption => HasOpeningDuels
        ? string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Form_OpeningDuels"],
            OpeningShare, Form.OpeningDuels)
        : LocalizationManager.Instance["Team_Form_NoMeasure"];

    public double UtilityShare { get; }

    /// <summary>La couleur de la famille de grenades d'utilité, comme sur les tracés.</summary>
    public string UtilityColor => GrenadeGeometry.ColorOf("utility");
    public bool HasUtility => Form.UtilityMatches > 0;
    public string UtilityCaption => Form.UtilityDamagePerMatch is { } damage
        ? string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Form_UtilityDamage"],
            Math.Round(damage))
        : LocalizationManager.Instance["Team_Form_NoMeasure"];
}

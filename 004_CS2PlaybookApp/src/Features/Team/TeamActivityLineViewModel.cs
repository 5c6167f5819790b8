using System.Globalization;

using CS2Playbook.App.Localization;
using CS2Playbook.Core.Teams;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// Une ligne du <b>journal d'activité</b> (§8.6), traduite en phrase. Le serveur ne donne
/// qu'un identifiant et un sujet lisible (le texte de la stratégie, l'intitulé du document,
/// la carte d'une séance) ; c'est le poste qui dit <i>qui</i> a fait <i>quoi</i>, et c'est
/// pourquoi le nom de l'acteur arrive ici résolu.
/// </summary>
public sealed class TeamActivityLineViewModel
{
    public TeamActivityLineViewModel(
        TeamActivityInfo entry, string? authorName, string? mapName,
        TeamActivityMatchOutcome? outcome = null)
    {
        ArgumentNullException.ThrowIfNull(entry);
        WhenUtc = entry.WhenUtc;
        // An unknown kind from the server gives null instead of throwing, so a newer server can
        // add kinds without breaking the feed.
        Kind = Enum.TryParse<TeamActivityKind>(entry.Kind, ignoreCase: true, out var kind) ? kind : null;
        Text = Describe(entry, authorName, mapName, outcome);
    }

    public string Text { get; }

    /// <summary>
    /// La catégorie du fait (§8.6), <c>null</c> si le serveur en envoie une inconnue.
    /// </summary>
    public TeamActivityKind? Kind { get; }
    public DateTimeOffset WhenUtc { get; }
    /// <summary>
    /// The stored value is UTC and is only converted to local time for display. "g" is the
    /// culture's short date plus short time.
    /// </summary>
    public string WhenLabel => WhenUtc.LocalDateTime.ToString("g", CultureInfo.CurrentCulture);
    /// <summary>La date seule, pour la marge de gauche du fil (§8.6).</summary>
    public string WhenShortLabel => WhenUtc.LocalDateTime.ToString("dd/MM", CultureInfo.CurrentCulture);

    /// <summary>
    /// La ligne de séparation, qui descend du point d'un fait au suivant (§8.6). C'est
    /// l'appelant qui la coupe — il connaît la suite —, d'où sa portée interne.
    /// </summary>
    public bool ShowsSeparator { get; internal set; } = true;

    private static string Describe(
        TeamActivityInfo entry, string? authorName, string? mapName, TeamActivityMatchOutcome? outcome)
    {
        var culture = CultureInfo.CurrentCulture;
        var strings = LocalizationManager.Instance;
        // A whitespace-only name counts as no name, and the anonymous phrasing is used instead.
        var named = !string.IsNullOrWhiteSpace(authorName);

        // This is parsed again rather than taken from Kind because Describe is static and runs
        // before Kind is assigned. An unknown kind shows the server's subject as it is.
        if (!Enum.TryParse<TeamActivityKind>(entry.Kind, ignoreCase: true, out var kind))
            return entry.Subject;

        return kind switch
        {
            TeamActivityKind.Strategy => named
                ? string.Format(culture, strings["Team_Activity_Strat"], authorName, entry.Subject)
                : string.Format(culture, strings["Team_Activity_StratAnonymous"], entry.Subject),
            TeamActivityKind.Document => named
                ? string.Format(culture, strings["Team_Activity_Document"], authorName, entry.Subject)
                : string.Format(culture, strings["Team_Activity_DocumentAnonymous"], entry.Subject),
            TeamActivityKind.Lineup => entry.Count == 1
                ? string.Format(culture, strings["Team_Activity_LineupOne"], mapName)
                : string.Format(culture, strings["Team_Activity_LineupMany"], entry.Count, mapName),
            TeamActivityKind.Event when outcome != null => string.Format(
                culture, strings[outcome.Key], mapName, outcome.ScoreTeam, outcome.ScoreOpponent),
            // Un événement sans score lu : rien n'est inventé — le sujet écrit par le serveur
            // dit le fait.
            TeamActivityKind.Event => string.Format(culture, strings["Team_Activity_Match"], entry.Subject),
            _ => entry.Subject,
        };
    }
}

/// <summary>
/// Le <b>résultat</b> d'une séance ou d'un match : le nombre de rounds de chaque côté,
/// « équipe d'abord » (comme la ligne score).
/// </summary>
public sealed record TeamActivityMatchOutcome(int ScoreTeam, int ScoreOpponent)
{
    /// <summary>La clé de la phrase — le verdict se dit tout seul.</summary>
    public string Key => ScoreTeam == ScoreOpponent
        ? "Team_Activity_MatchDrawn"
        : ScoreTeam > ScoreOpponent ? "Team_Activity_MatchWon" : "Team_Activity_MatchLost";
}

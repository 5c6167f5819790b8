using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>
/// A match the team already played, shown with its score.
/// </summary>
public sealed class RecentMatchRow
{
    /// <summary>
    /// Map may be null, for example when the match's map id has no known definition.
    /// </summary>
    public RecentMatchRow(Match match, MapDefinition? map)
    {
        Match = match ?? throw new ArgumentNullException(nameof(match));
        Map = map;
    }

    public Match Match { get; }

    public MapDefinition? Map { get; }

    public bool IsWin => Match.ScoreTeam > Match.ScoreOpponent;

    public bool IsDraw => Match.ScoreTeam == Match.ScoreOpponent;

    /// <summary>
    /// A draw is checked first because equal scores also fail the win test and would otherwise read
    /// as a loss.
    /// </summary>
    public string ResultLetter => LocalizationManager.Instance[IsDraw
        ? "Home_Widget_RecentMatches_Draw"
        : IsWin
            ? "Home_Widget_RecentMatches_Win"
            : "Home_Widget_RecentMatches_Loss"];

    public string OpponentName => Match.OpponentName ?? string.Empty;

    /// <summary>
    /// OpponentName is never null, so whitespace-only names also count as no opponent.
    /// </summary>
    public bool HasOpponent => !string.IsNullOrWhiteSpace(OpponentName);

    /// <summary>
    /// Falls back to the raw map id when no definition is known, and to a localized "unknown" label
    /// only when the id is null or empty.
    /// </summary>
    public string MapName => Map?.DisplayName
        ?? (string.IsNullOrEmpty(Match.MapId)
            ? LocalizationManager.Instance["Common_UnknownMap"]
            : Match.MapId);

    /// <summary>
    /// "19-17" — the team's score first, then the opposing one's.
    /// </summary>
    public string ScoreText => $"{Match.ScoreTeam}-{Match.ScoreOpponent}";

    /// <summary>
    /// Short date of the match — "12 May" in the current locale.
    /// </summary>
    public string PlayedAtText => Match.PlayedAt.LocalDateTime
        .ToString("d MMM", LocalizationManager.Instance.CurrentCulture);
}

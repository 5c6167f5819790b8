using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>
/// The Home page's last-match card: the newest match's map, score and result, and its opponent
/// name, which the player can type in place. Opening the match, editing and saving the name are
/// the board's commands (<see cref="HomeViewModel"/>), which take this card as their parameter.
/// </summary>
public sealed class LastMatchWidgetViewModel : HomeWidget
{
    private bool _isEditingOpponent;
    private string _opponentName;

    /// <summary>Both are null when no match has been played.</summary>
    public LastMatchWidgetViewModel(Match? last, MapDefinition? map)
    {
        Match = last;
        Map = map;
        _opponentName = last?.OpponentName ?? string.Empty;
        State = last is null
            ? HomeWidgetState.Empty(new HomeEmptyCall("Home_LastMatch_Empty", "Home_LastMatch_OpenStats", "stats"))
            : HomeWidgetState.Ready();
    }

    public override HomeWidgetType Type => HomeWidgetType.LastMatch;

    public override string Title => LocalizationManager.Instance["Home_Widget_LastMatch_Title"];

    public Match? Match { get; }

    public MapDefinition? Map { get; }

    /// <summary>True while the opponent field is open for typing.</summary>
    public bool IsEditingOpponent
    {
        get => _isEditingOpponent;
        set => SetProperty(ref _isEditingOpponent, value);
    }

    /// <summary>The opponent field; written to the match only when the board saves it.</summary>
    public string OpponentName
    {
        get => _opponentName;
        set => SetProperty(ref _opponentName, value ?? string.Empty);
    }

    public string MapName => Map?.DisplayName
        ?? (string.IsNullOrEmpty(Match?.MapId) ? LocalizationManager.Instance["Common_UnknownMap"] : Match.MapId);

    /// <summary>"13-9", the team's score first.</summary>
    public string ScoreText => Match is null ? string.Empty : $"{Match.ScoreTeam}-{Match.ScoreOpponent}";

    public string ResultText => Match is null
        ? string.Empty
        : LocalizationManager.Instance[Match.ScoreTeam == Match.ScoreOpponent
            ? "Home_Widget_RecentMatches_Draw"
            : Match.ScoreTeam > Match.ScoreOpponent ? "Home_Widget_RecentMatches_Win" : "Home_Widget_RecentMatches_Loss"];

    public string PlayedAtText => Match is null
        ? string.Empty
        : Match.PlayedAt.LocalDateTime.ToString("d MMM", LocalizationManager.Instance.CurrentCulture);

    /// <summary>
    /// Re-reads the match after the board folded other copies' annotations into it. The typed
    /// opponent field is left as it is.
    /// </summary>
    public void NotifyMatchChanged()
    {
        OnPropertyChanged(nameof(Match));
        OnPropertyChanged(nameof(MapName));
        OnPropertyChanged(nameof(ScoreText));
        OnPropertyChanged(nameof(ResultText));
        OnPropertyChanged(nameof(PlayedAtText));
    }
}

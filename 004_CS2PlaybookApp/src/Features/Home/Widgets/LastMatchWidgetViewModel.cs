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
    private readonly RecentMatchRow? _row;
    private bool _isEditingOpponent;
    private string _opponentName;

    /// <summary>Both are null when no match has been played.</summary>
    public LastMatchWidgetViewModel(Match? last, MapDefinition? map)
    {
        Match = last;
        // The map, score, result and date read as on the recent-matches card.
        _row = last is null ? null : new RecentMatchRow(last, map);
        _opponentName = last?.OpponentName ?? string.Empty;
        State = last is null
            ? HomeWidgetState.Empty(new HomeEmptyCall("Home_LastMatch_Empty", "Home_LastMatch_OpenStats", "stats"))
            : HomeWidgetState.Ready();
    }

    public override HomeWidgetType Type => HomeWidgetType.LastMatch;

    public override string Title => LocalizationManager.Instance["Home_Widget_LastMatch_Title"];

    public Match? Match { get; }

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

    public string MapName => _row?.MapName ?? string.Empty;

    /// <summary>"13-9", the team's score first.</summary>
    public string ScoreText => _row?.ScoreText ?? string.Empty;

    public string ResultText => _row?.ResultLetter ?? string.Empty;

    public string PlayedAtText => _row?.PlayedAtText ?? string.Empty;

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

using System.Windows.Media;

using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Themes;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// Une case de la <b>palette des blasons</b> (§8.7), reliée <i>par position</i> à
/// <see cref="TeamCrestPalette"/>. <see cref="IsSelected"/> marque la couleur choisie.
/// </summary>
public sealed class TeamCrestSwatchViewModel : ObservableObject
{
    private bool _isSelected;

    public TeamCrestSwatchViewModel(int index, bool isSelected)
    {
        Index = index;
        _isSelected = isSelected;
    }

    /// <summary>La position dans la palette.</summary>
    public int Index { get; }

    /// <summary>La teinte de la case, prise de la palette à l'index.</summary>
    public Brush Fill => TeamCrestPalette.BrushAt(Index);

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
}

using System.Windows.Controls;

namespace CS2Playbook.App.Features.Viewer;

/// <summary>
/// The Viewer's view: the map cards, then a strat being read — its map with the sequence on
/// screen, the playback, the sequences and the reading panel for the player's role.
/// </summary>
public partial class ViewerView : UserControl
{
    public ViewerView() => InitializeComponent();
}

using System.Windows.Controls;

namespace CS2Playbook.App.Features.Stats;

/// <summary>
/// The Stats view: the library's state and its import and refresh, the trends of a player with his
/// profile, and a match's report once one is opened.
/// </summary>
public partial class StatsView : UserControl
{
    public StatsView() => InitializeComponent();
}

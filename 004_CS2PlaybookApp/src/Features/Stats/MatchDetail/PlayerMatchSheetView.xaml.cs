using System.Windows.Controls;

namespace CS2Playbook.App.Features.Stats.MatchDetail;

/// <summary>
/// The whole lobby as a spreadsheet — every player, every statistic recorded about them.
/// </summary>
public partial class PlayerMatchSheetView : UserControl
{
    public PlayerMatchSheetView()
    {
        InitializeComponent();
    }
}

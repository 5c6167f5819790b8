/*
 * Code-behind for the team faceoff view, which only loads its XAML.
 */
using System.Windows.Controls;
namespace CS2Playbook.App.Features.Stats.MatchDetail;
public partial class TeamFaceoffView : UserControl
{
    public TeamFaceoffView() => InitializeComponent();
}

using System.Windows.Controls;

namespace CS2Playbook.App.Features.Team;

/// <summary>The team workspace's view; everything it shows comes from <see cref="TeamViewModel"/>.</summary>
public partial class TeamView : UserControl
{
    public TeamView() => InitializeComponent();
}

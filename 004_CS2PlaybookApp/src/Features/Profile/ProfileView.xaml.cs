using System.Windows.Controls;

namespace CS2Playbook.App.Features.Profile;

/// <summary>The player's page; it shows <see cref="ProfileViewModel"/>.</summary>
public partial class ProfileView : UserControl
{
    public ProfileView() => InitializeComponent();
}

using System.Windows.Controls;

namespace CS2Playbook.App.Features.About;

/// <summary>The about page's view; it shows <see cref="AboutViewModel"/>.</summary>
public partial class AboutView : UserControl
{
    public AboutView() => InitializeComponent();
}

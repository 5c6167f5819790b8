/*
 * Code-behind for the settings view, which only loads its XAML.
 */
using System.Windows.Controls;
namespace CS2Playbook.App.Features.Settings
{
    public partial class SettingsView : UserControl
    {
        public SettingsView() => InitializeComponent();
    }
}

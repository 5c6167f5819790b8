using System.Windows;
using System.Windows.Controls;
using CS2Playbook.App.Features.Library;

namespace CS2Playbook.App.Features.Browser;

/// <summary>The strat library's view; the tree's selection opens the map or branch it names.</summary>
public partial class BrowserView : UserControl
{
    public BrowserView()
    {
        InitializeComponent();
    }

    private void OnNodeSelected(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
        // Only a node the player picks opens; the view model's own resync leaves no new node selected.
        if (e.NewValue is LibraryTreeNodeViewModel { IsSelected: true } node && DataContext is BrowserViewModel browser)
        {
            browser.OpenNodeCommand.Execute(node);
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Features.Library;

namespace CS2Playbook.App.Features.Lineups;

/// <summary>The lineup library's view: the tree and the list open what they show, and in the editor a
/// click on the map places the throw (left: where it is thrown from, right: where it lands).</summary>
public partial class LineupsView : UserControl
{
    public LineupsView()
    {
        InitializeComponent();
    }

    private LineupsViewModel? Lineups => DataContext as LineupsViewModel;

    private void OnNodeSelected(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
        if (e.NewValue is LibraryTreeNodeViewModel { IsSelected: true } node)
        {
            Lineups?.OpenNodeCommand.Execute(node);
        }
    }

    private void OnLineupSelected(object sender, SelectionChangedEventArgs e)
    {
        if (Lineups is { } lineups && (sender as ListBox)?.SelectedItem is LineupListItemViewModel item
            && !ReferenceEquals(item, lineups.SelectedLineup))
        {
            lineups.SelectLineupCommand.Execute(item);
        }
    }

    private void OnEditorSurfaceMouseDown(object sender, MouseButtonEventArgs e)
    {
        if (Lineups?.Editor is not { IsEditing: true } editor)
        {
            return;
        }
        var point = MapSurface.FromSurface(e.GetPosition(EditorSurface));
        if (e.ChangedButton == MouseButton.Left)
        {
            editor.SetOrigin(point);
        }
        else if (e.ChangedButton == MouseButton.Right)
        {
            editor.SetLanding(point);
        }
        e.Handled = true;
    }
}

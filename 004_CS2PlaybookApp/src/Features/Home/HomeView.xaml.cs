using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CS2Playbook.App.Features.Home;

/// <summary>
/// The Home board. Dragging a card onto another moves it there (<see cref="HomeViewModel.MoveWidgetAsync"/>);
/// the card under the pointer is highlighted while the drag lasts.
/// </summary>
public partial class HomeView : UserControl
{
    public HomeView() => InitializeComponent();

    private HomeViewModel? Board => DataContext as HomeViewModel;

    private void OnCardMouseMove(object sender, MouseEventArgs e)
    {
        // Only a card that may move starts a drag; the anchor card keeps its place.
        if (e.LeftButton == MouseButtonState.Pressed
            && sender is FrameworkElement { DataContext: IHomeWidgetViewModel { CanReorder: true } widget } card)
        {
            DragDrop.DoDragDrop(card, new DataObject(typeof(IHomeWidgetViewModel), widget), DragDropEffects.Move);
            Board?.ClearDropTarget();
        }
    }

    private void OnCardDragOver(object sender, DragEventArgs e)
    {
        var target = (sender as FrameworkElement)?.DataContext as IHomeWidgetViewModel;
        var dragged = e.Data.GetData(typeof(IHomeWidgetViewModel)) as IHomeWidgetViewModel;
        var accepts = dragged is not null && target is { CanReorder: true } && !ReferenceEquals(dragged, target);
        e.Effects = accepts ? DragDropEffects.Move : DragDropEffects.None;
        Board?.SetDropTarget(accepts ? target : null);
        e.Handled = true;
    }

    private void OnCardDragLeave(object sender, DragEventArgs e) => Board?.ClearDropTarget();

    private async void OnCardDrop(object sender, DragEventArgs e)
    {
        if (Board is { } board
            && (sender as FrameworkElement)?.DataContext is IHomeWidgetViewModel target
            && e.Data.GetData(typeof(IHomeWidgetViewModel)) is IHomeWidgetViewModel dragged)
        {
            e.Handled = true;
            await board.MoveWidgetAsync(dragged, target);
        }
    }
}

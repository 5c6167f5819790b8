/*
 * Routes mouse, touch, drag-and-drop and keyboard input on the map into calls on the
 * BuilderViewModel held in the DataContext. A mouse-down picks an action from the button, Ctrl,
 * the element hit and the selected tool. An action that follows the pointer records its kind in
 * _gesture and captures the mouse; later moves feed the matching Continue, Move, Translate or
 * Rotate call, and a mouse-up or a second touch finishes it through End. Pointer positions become
 * clamped normalized map points through MapSurface before the view model sees them. Keyboard
 * shortcuts run commands only when they can execute, and mark the key handled only then.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using CS2Playbook.App.Controls;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Builder;

/// <summary>
/// The Builder's view. The map turns pointer gestures into the Builder's edits according to the
/// selected tool — select, drag and rubber-band players (right-drag turns a player's facing), draw,
/// type a text, draw a throw, give or plant the bomb, erase — and the keyboard runs the shortcuts
/// <see cref="BuilderShortcuts"/> maps, plus undo (Ctrl+Z), redo (Ctrl+Y), save (Ctrl+S), delete and escape.
/// </summary>
public partial class BuilderView : UserControl
{
    /// <summary>
    /// The pointer action under way between a mouse-down and its mouse-up; None makes moves and ups
    /// do nothing.
    /// </summary>
    private enum Gesture
    {
        None,
        Stroke,
        Lineup,
        MarkerDrag,
        Facing,
        RubberBand,
    }

    /// <summary>
    /// Set only by Begin and cleared by End, so it tells the move handler whether to track the
    /// pointer.
    /// </summary>
    private Gesture _gesture;
    /// <summary>
    /// The player being dragged or turned; reset to null when the gesture ends.
    /// </summary>
    private MarkerViewModel? _dragged;
    /// <summary>
    /// Last pointer point of a marker drag, so each move shifts a group by the change since the
    /// previous move; also the end point used when a second finger interrupts.
    /// </summary>
    private NormalizedPoint _dragLast;
    /// <summary>
    /// Corner where the rubber band started; the opposite corner comes from the pointer.
    /// </summary>
    private NormalizedPoint _bandStart;

    public BuilderView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Null while the DataContext is anything else, and then every handler does nothing.
    /// </summary>
    private BuilderViewModel? Builder => DataContext as BuilderViewModel;

    private void OnSurfaceMouseDown(object sender, MouseButtonEventArgs e)
    {
        // The middle button, and Ctrl with the left one on the empty map, are left to the border to pan.
        if (Builder is not { } builder || e.ChangedButton == MouseButton.Middle)
        {
            return;
        }
        // Takes keyboard focus so the following keys reach OnPreviewKeyDown.
        Focus();
        var point = MapSurface.FromSurface(e.GetPosition(Surface));
        // The hit element's DataContext tells what was clicked: a player, a throw, a drawing, the
        // planted bomb, or none of these for the empty map.
        var hit = (e.OriginalSource as FrameworkElement)?.DataContext;
        var ctrl = Keyboard.Modifiers.HasFlag(ModifierKeys.Control);

        // The right button only turns a player's facing; on anything else it returns unhandled.
        if (e.ChangedButton == MouseButton.Right)
        {
            if (hit is MarkerViewModel turned)
            {
                builder.BeginFacingDrag(turned);
                _dragged = turned;
                Begin(Gesture.Facing, e);
            }
            return;
        }
        if (e.ChangedButton != MouseButton.Left || ctrl && hit is not MarkerViewModel)
        {
            return;
        }

        switch (builder.SelectedTool)
        {
            // The guarded Select cases are tried in order, so a player wins over a throw, and only
            // a click on neither starts the rubber band.
            case BuilderTool.Select when hit is MarkerViewModel marker:
                if (ctrl)
                {
                    builder.ToggleMarkerSelection(marker);
                    e.Handled = true;
                    break;
                }
                // Clicking a player already in the selection keeps the multi-selection, so the
                // drag below moves the whole group.
                if (!builder.Selection.Contains(marker))
                {
                    builder.SelectedMarker = marker;
                }
                // A player on the spawn sequence, or with no layer selected, is selected but not
                // dragged.
                if (builder.SelectedLayer is { IsSpawnSequence: false })
                {
                    builder.BeginMarkerDrag(marker);
                    _dragged = marker;
                    _dragLast = point;
                    Begin(Gesture.MarkerDrag, e);
                }
                e.Handled = true;
                break;
            case BuilderTool.Select when hit is LineupMarkerViewModel lineup:
                builder.SelectedLineup = lineup;
                e.Handled = true;
                break;
            case BuilderTool.Select:
                _bandStart = point;
                Begin(Gesture.RubberBand, e);
                break;
            case BuilderTool.Text:
                builder.BeginTextEdit(point);
                // The box shows once the binding has made it visible.
                Dispatcher.InvokeAsync(() => PendingText.Focus(), DispatcherPriority.Input);
                e.Handled = true;
                break;
            case BuilderTool.Lineup:
                builder.BeginLineup(point);
                Begin(Gesture.Lineup, e);
                break;
            // The bomb needs no drag: a click on a player toggles its carrier, a click elsewhere
            // plants the bomb there.
            case BuilderTool.Bomb:
                if (hit is MarkerViewModel carrier) builder.ToggleBombCarrier(carrier);
                else builder.PlantBomb(point);
                e.Handled = true;
                break;
            // Erase acts on a single click; a hit on anything else does nothing but is still
            // handled.
            case BuilderTool.Erase:
                if (hit is ShapeViewModel shape) builder.EraseShape(shape);
                else if (hit is LineupMarkerViewModel erased) builder.RemoveLineup(erased);
                else if (hit is BombMarkerViewModel) builder.ErasePlantedBomb();
                e.Handled = true;
                break;
            // Arrow, Line, Freehand, Rectangle, Ellipse and HoldWedge all start a stroke here.
            default:
                builder.BeginStroke(point);
                Begin(Gesture.Stroke, e);
                break;
        }
    }

    private void OnSurfaceMouseMove(object sender, MouseEventArgs e)
    {
        if (_gesture == Gesture.None || Builder is not { } builder)
        {
            return;
        }
        var point = MapSurface.FromSurface(e.GetPosition(Surface));
        switch (_gesture)
        {
            case Gesture.Stroke:
                builder.ContinueStroke(point);
                break;
            case Gesture.Lineup:
                builder.ContinueLineup(point);
                break;
            case Gesture.MarkerDrag when _dragged is not null:
                // A player dragged out of a multi-selection moves the whole group, which stops together at
                // the map's edge.
                if (builder.Selection.IsMultiple && builder.Selection.Contains(_dragged))
                {
                    // Example: a move from (0.40, 0.50) to (0.42, 0.47) shifts the group by (0.02,
                    // -0.03).
                    builder.Selection.Translate(point.X - _dragLast.X, point.Y - _dragLast.Y);
                }
                else
                {
                    builder.MoveMarker(_dragged, point);
                }
                _dragLast = point;
                break;
            case Gesture.Facing when _dragged is not null:
                // Holding Shift passes snapped: true to the rotation.
                builder.RotateFacingTo(_dragged, point, snapped: Keyboard.Modifiers.HasFlag(ModifierKeys.Shift));
                break;
            case Gesture.RubberBand:
                // The band is only drawn while moving; the selection is made at mouse-up.
                ShowBand(_bandStart, point);
                break;
        }
    }

    private void OnSurfaceMouseUp(object sender, MouseButtonEventArgs e)
    {
        // Clicks finished during mouse-down never started a gesture, so their mouse-up is left
        // alone.
        if (_gesture == Gesture.None)
        {
            return;
        }
        // Shift adds what the band captures to the selection.
        End(MapSurface.FromSurface(e.GetPosition(Surface)), additive: Keyboard.Modifiers.HasFlag(ModifierKeys.Shift));
        e.Handled = true;
    }

    private void OnSurfaceDrop(object sender, DragEventArgs e)
    {
        // The data is the roster slot Id that OnSlotMouseMove puts into the drag.
        if (Builder is { } builder && e.Data.GetData(typeof(Guid)) is Guid slotId)
        {
            builder.PlacePlayer(slotId, MapSurface.FromSurface(e.GetPosition(Surface)));
        }
    }

    private void OnSlotClick(object sender, RoutedEventArgs e)
    {
        if (Builder is { } builder && (sender as FrameworkElement)?.DataContext is RosterSlotViewModel slot)
        {
            builder.PlaceAtDefaultPosition(slot.Id);
        }
    }

    /// <summary>A double click on a seat selects the player already on the map.</summary>
    private void OnSlotDoubleClick(object sender, MouseButtonEventArgs e)
    {
        if (Builder is { } builder && (sender as FrameworkElement)?.DataContext is RosterSlotViewModel slot)
        {
            builder.SelectPlacedMarker(slot.Id);
        }
    }

    private void OnSlotMouseMove(object sender, MouseEventArgs e)
    {
        // DoDragDrop runs until the drop ends, carrying the slot Id as a copy.
        if (e.LeftButton == MouseButtonState.Pressed && sender is FrameworkElement { DataContext: RosterSlotViewModel slot } source)
        {
            DragDrop.DoDragDrop(source, slot.Id, DragDropEffects.Copy);
        }
    }

    private void OnPendingTextKeyDown(object sender, KeyEventArgs e)
    {
        if (Builder is not { } builder)
        {
            return;
        }
        // Only Enter and Escape are taken; other keys go on to the text box.
        if (e.Key == Key.Enter)
        {
            builder.CommitTextEdit();
            e.Handled = true;
        }
        else if (e.Key == Key.Escape)
        {
            builder.CancelTextEdit();
            e.Handled = true;
        }
    }

    private void OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Keys typed into a field are the field's.
        if (Builder is not { } builder || e.OriginalSource is TextBox)
        {
            return;
        }
        // With Ctrl held, only Z, Y and S are shortcuts; any other Ctrl key is left unhandled.
        if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
        {
            e.Handled = e.Key switch
            {
                Key.Z => Run(builder.UndoCommand),
                Key.Y => Run(builder.RedoCommand),
                Key.S => Run(builder.SaveCommand),
                _ => false,
            };
            return;
        }
        if (e.Key == Key.Escape)
        {
            // Escape drops a stroke and a text edit before clearing the selection; the key counts
            // as handled only if the clear command could run.
            builder.CancelStroke();
            builder.CancelTextEdit();
            e.Handled = Run(builder.ClearSelectionCommand);
        }
        else if (e.Key == Key.Delete)
        {
            // The selected player is removed first; the throw is tried only when removing a player
            // cannot run.
            e.Handled = Run(builder.RemoveMarkerCommand) || Run(builder.RemoveLineupCommand);
        }
        else if (BuilderShortcuts.ToolFor(e.Key) is { } tool)
        {
            // Tool keys are looked up before grenade keys, so a key bound to both selects the
            // tool.
            e.Handled = Run(builder.SelectToolCommand, tool);
        }
        else if (BuilderShortcuts.GrenadeFor(e.Key) is { } grenade)
        {
            e.Handled = Run(builder.SelectGrenadeCommand, grenade);
        }
    }

    /// <summary>A single touch on the map acts (draws, places) with a drawing tool or on a player or
    /// throw; otherwise it pans.</summary>
    private void OnSingleContactStarting(object? sender, SingleContactStartingEventArgs e)
    {
        if (Builder is not { } builder || sender is not ZoomPanBorder { SingleTouchActs: true } border)
        {
            return;
        }
        // The touch point arrives in the border's coordinates and is moved into the surface's
        // before hit-testing.
        var hit = Surface.InputHitTest(border.TranslatePoint(e.Position, Surface)) as FrameworkElement;
        // The Select tool acts only on a player or a throw; any other tool acts anywhere on the
        // map.
        e.Acts = builder.SelectedTool != BuilderTool.Select || hit?.DataContext is MarkerViewModel or LineupMarkerViewModel;
    }

    /// <summary>A second finger turns the gesture into navigation: the stroke under way is dropped and any
    /// other gesture ends where it is.</summary>
    private void OnContactActionInterrupted(object sender, RoutedEventArgs e)
    {
        if (_gesture == Gesture.Stroke)
        {
            Builder?.CancelStroke();
            // The gesture is cleared here without End, so EndStroke never runs for the dropped
            // stroke.
            _gesture = Gesture.None;
            Surface.ReleaseMouseCapture();
            return;
        }
        if (_gesture != Gesture.None)
        {
            // No pointer position comes with the interruption, so the last drag point serves, and
            // the band never adds to the selection.
            End(_dragLast, additive: false);
        }
    }

    private void Begin(Gesture gesture, MouseButtonEventArgs e)
    {
        _gesture = gesture;
        // Capture keeps moves and the mouse-up coming to the surface even when the pointer leaves
        // it; marking the event handled keeps the border from panning.
        Surface.CaptureMouse();
        e.Handled = true;
    }

    private void End(NormalizedPoint point, bool additive)
    {
        // The gesture is copied and cleared first, so moves and ups that follow see None whatever
        // the view model does.
        var gesture = _gesture;
        _gesture = Gesture.None;
        Surface.ReleaseMouseCapture();
        if (Builder is not { } builder)
        {
            return;
        }
        switch (gesture)
        {
            case Gesture.Stroke:
                builder.EndStroke();
                break;
            case Gesture.Lineup:
                builder.EndLineup();
                break;
            case Gesture.MarkerDrag:
                builder.EndMarkerDrag();
                break;
            case Gesture.Facing:
                builder.EndFacingDrag();
                break;
            case Gesture.RubberBand:
                // The band is hidden before the players within it are selected.
                RubberBand.Visibility = Visibility.Collapsed;
                builder.SelectWithin(_bandStart, point, additive);
                break;
        }
        _dragged = null;
    }

    private void ShowBand(NormalizedPoint from, NormalizedPoint to)
    {
        // Example: from (0.5, 0.5) to (0.25, 0.75) gives surface corners (512, 512) and (256,
        // 768), so the band sits at left 256, top 512, 256 wide and 256 high.
        var (x1, y1) = MapSurface.ToSurface(from);
        var (x2, y2) = MapSurface.ToSurface(to);
        Canvas.SetLeft(RubberBand, Math.Min(x1, x2));
        Canvas.SetTop(RubberBand, Math.Min(y1, y2));
        RubberBand.Width = Math.Abs(x2 - x1);
        RubberBand.Height = Math.Abs(y2 - y1);
        RubberBand.Visibility = Visibility.Visible;
    }

    /// <summary>
    /// Reports whether the command ran, so a key is marked handled only when it had an effect.
    /// </summary>
    private static bool Run(ICommand command, object? parameter = null)
    {
        if (!command.CanExecute(parameter))
        {
            return false;
        }
        command.Execute(parameter);
        return true;
    }
}

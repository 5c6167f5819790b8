using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CS2Playbook.App.Controls;

/// <summary>
/// Zooms and pans a single child by transforming that child alone. Its ancestors,
/// and anything positioned inside them relative to it, are left exactly where
/// they were.
///
/// <para>
/// The transform lives on the child rather than on any panel that sizes it. A
/// zoomed view is clipped to the bounds of this border, so a panning chart never
/// paints over the page around it.
/// </para>
/// </summary>
public sealed class ZoomPanBorder: Border
{
    /// <summary>
    /// Scale is the child's zoom factor and is kept between 0.2 and 8. Each wheel notch or zoom
    /// button multiplies it by 1.15 or divides it by 1.15. A finger that travels no more than 10
    /// units on either axis still counts as a tap.
    /// </summary>
    private const double MinimumScale = 0.2, MaximumScale = 8, ZoomStep = 1.15, TapSlop = 10;

    /// <summary>
    /// When true, the wheel and a plain left drag pan the view, and zooming needs Ctrl. When false,
    /// the wheel zooms, and panning needs a middle drag or Ctrl with a left drag.
    /// </summary>
    public static readonly DependencyProperty PanFirstProperty = DependencyProperty.Register(
        nameof(PanFirst), typeof(bool), typeof(ZoomPanBorder), new PropertyMetadata(false));

    public static readonly DependencyProperty SingleTouchActsProperty = DependencyProperty.Register(
        nameof(SingleTouchActs), typeof(bool), typeof(ZoomPanBorder), new PropertyMetadata(false));

    public static readonly RoutedEvent SingleContactStartingEvent = EventManager.RegisterRoutedEvent(
        nameof(SingleContactStarting), RoutingStrategy.Bubble, typeof(EventHandler<SingleContactStartingEventArgs>),
        typeof(ZoomPanBorder));

    public static readonly RoutedEvent ContactActionInterruptedEvent = EventManager.RegisterRoutedEvent(
        nameof(ContactActionInterrupted), RoutingStrategy.Bubble, typeof(RoutedEventHandler),
        typeof(ZoomPanBorder));

    /// <summary>
    /// One matrix is shared with whichever child is attached. Zoom, pan and reset replace its
    /// Matrix and never replace the transform object, so the child keeps following it.
    /// </summary>
    private readonly MatrixTransform _transform;
    /// <summary>
    /// Ids of contacts that are down at this moment, split into pen and finger. Stylus-up and
    /// out-of-range remove an id from both sets, so a stray id cannot keep a later gesture counted
    /// as multi-touch.
    /// </summary>
    private readonly HashSet<int> _penContacts = [];
    private readonly HashSet<int> _fingerContacts = [];
    private Point _panOrigin;
    private bool _isPanning, _isTapCandidate;

    public ZoomPanBorder()
    {
        _transform = new(Matrix.Identity);
        ClipToBounds = true;
        Focusable = true;
        // A manipulation is how WPF delivers a finger's touch as one gesture —
        // translation and scale together — rather than as raw mouse events.
        IsManipulationEnabled = true;
        // Press-and-hold and flicks would turn a contact into a right-click or a
        // flick and cancel the pointer's capture mid-gesture; neither is wanted here.
        Stylus.SetIsFlicksEnabled(this, false);
        Stylus.SetIsPressAndHoldEnabled(this, false);
        // A Border with a null background reports no hit on its own surface, so
        // the empty part of the control would not receive a manipulation or mouse
        // event at all. A transparent fill is invisible but makes the whole border
        // a hit target.
        Background ??= Brushes.Transparent;
    }

    public bool PanFirst { get => (bool)GetValue(PanFirstProperty); set => SetValue(PanFirstProperty, value); }

    /// <summary>
    /// Allows a disambiguated single touch to return true for a
    /// SingleContactStarting event. Mouse, pen and multi-touch gestures ignore it.
    /// </summary>
    public bool SingleTouchActs { get => (bool)GetValue(SingleTouchActsProperty); set => SetValue(SingleTouchActsProperty, value); }

    public event EventHandler<SingleContactStartingEventArgs> SingleContactStarting
    {
        add => AddHandler(SingleContactStartingEvent, value);
        remove => RemoveHandler(SingleContactStartingEvent, value);
    }

    /// <summary>
    /// Raised when a second finger lands and turns a single-contact gesture into
    /// navigation. A caller with unfinished state may cancel it; a caller with no
    /// such state can ignore it.
    /// </summary>
    public event RoutedEventHandler ContactActionInterrupted
    {
        add => AddHandler(ContactActionInterruptedEvent, value);
        remove => RemoveHandler(ContactActionInterruptedEvent, value);
    }

    /// <summary>
    /// The transform is only ever scaled uniformly, so M11 alone gives the zoom factor.
    /// </summary>
    public double Scale => _transform.Matrix.M11;

    public void ZoomIn() => ZoomAt(ZoomStep, new(ActualWidth / 2, ActualHeight / 2));
    public void ZoomOut() => ZoomAt(1 / ZoomStep, new(ActualWidth / 2, ActualHeight / 2));

    public void Reset() => _transform.Matrix = Matrix.Identity;

    /// <summary>
    /// Maps a point in this border's own coordinates into the child's current
    /// coordinates — the inverse of the applied transform. Returns the point
    /// unchanged when the transform cannot be inverted.
    /// </summary>
    public Point ToChildCoordinates(Point point)
    {
        var inverse = _transform.Matrix;

        if (!inverse.HasInverse) return point;
        inverse.Invert();
        return inverse.Transform(point);
    }

    protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
    {
        base.OnVisualChildrenChanged(visualAdded, visualRemoved);

        // Only the newly added child is given the transform. The removed one keeps whatever
        // transform it already had.
        if (visualAdded is UIElement element) element.RenderTransform = _transform;
    }

    protected override void OnMouseWheel(MouseWheelEventArgs e)
    {
        base.OnMouseWheel(e);

        // Ctrl always forces zoom, even in pan-first mode. This matches the usual Ctrl+wheel
        // convention.
        if (PanFirst && !Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
        {
            // A regular mouse reports horizontal movement as Shift+wheel.
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Shift)) Translate(e.Delta, 0);
            else Translate(0, e.Delta);
            e.Handled = true;
            return;
        }

        ZoomAt(e.Delta > 0 ? ZoomStep : 1 / ZoomStep, e.GetPosition(this));
        e.Handled = true;
    }

    protected override void OnMouseDown(MouseButtonEventArgs e)
    {
        base.OnMouseDown(e);

        // The middle button always pans. The left button pans only in pan-first mode or while Ctrl
        // is held. Any other press passes through to the child.
        if (!(e.ChangedButton == MouseButton.Middle ||
              e.ChangedButton == MouseButton.Left && (PanFirst || Keyboard.Modifiers.HasFlag(ModifierKeys.Control))))
            return;

        _panOrigin = e.GetPosition(this);
        _isPanning = true;
        // Capturing the mouse keeps move and up events arriving after the pointer leaves the
        // border. Without it, a drag ending outside would leave _isPanning stuck at true.
        CaptureMouse();
        Cursor = Cursors.SizeAll;
        e.Handled = true;
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        if (!_isPanning) return;

        var position = e.GetPosition(this);
        // Moves are applied incrementally from the previous position, so _panOrigin has to be
        // advanced on every move.
        Translate(position.X - _panOrigin.X, position.Y - _panOrigin.Y);
        _panOrigin = position;
        e.Handled = true;
    }

    protected override void OnMouseUp(MouseButtonEventArgs e)
    {
        base.OnMouseUp(e);
        if (!_isPanning) return;

        _isPanning = false;
        ReleaseMouseCapture();
        Cursor = Cursors.Arrow;
        e.Handled = true;
    }

    protected override void OnPreviewStylusDown(StylusDownEventArgs e)
    {
        base.OnPreviewStylusDown(e);
        switch (e.StylusDevice?.TabletDevice?.Type)
        {
            case TabletDeviceType.Stylus:
                // A pen contact is recorded but never suppressed at stylus-down.
                _penContacts.Add(e.StylusDevice.Id);
                break;
            // Finger contacts are counted here as they land, in arrival order.
            case TabletDeviceType.Touch:
                // The new finger is counted as Count + 1 before it is added. The arbiter therefore
                // judges the contact count as it will be once this finger is down.
                var route = PointerGestureArbiter.RouteFor(
                    ContactKind.Finger, _fingerContacts.Count + 1, _penContacts.Count > 0,
                    SingleTouchActs);

                // A swallowed finger is never recorded, so its later stylus-up has nothing to
                // remove.
                if (route == GestureRoute.Swallow)
                {
                    e.Handled = true;
                    break;
                }

                _fingerContacts.Add(e.StylusDevice.Id);

                // Only the move from one finger to two raises the interruption. A third or later
                // finger raises nothing more.
                if (_fingerContacts.Count == 2)
                    RaiseEvent(new RoutedEventArgs(ContactActionInterruptedEvent, this));
                break;
        }
    }

    protected override void OnPreviewStylusUp(StylusEventArgs e)
    {
        base.OnPreviewStylusUp(e);
        Forget(e.StylusDevice);
    }

    // A stylus can leave range without ever sending stylus-up.
    protected override void OnStylusOutOfRange(StylusEventArgs e)
    {
        base.OnStylusOutOfRange(e);
        Forget(e.StylusDevice);
    }

    /// <summary>
    /// Keeps the manipulation in this border's own coordinates, with translation
    /// and scale together — a two-finger pinch and a one-finger drag are the same
    /// manipulation here, and a zoom lands where the fingers are.
    /// </summary>
    protected override void OnManipulationStarting(ManipulationStartingEventArgs e)
    {
        base.OnManipulationStarting(e);
        e.ManipulationContainer = this;
        e.Mode = ManipulationModes.TranslateX | ManipulationModes.TranslateY | ManipulationModes.Scale;
        e.Handled = true;

        // This counts fingers already recorded at stylus-down. Zero can occur, for example for a
        // pen-only contact, and it is treated as a single contact.
        var singleFinger = _fingerContacts.Count <= 1;
        var route = PointerGestureArbiter.RouteFor(
            _penContacts.Count > 0 ? ContactKind.Pen : ContactKind.Finger,
            _fingerContacts.Count, _penContacts.Count > 0, SingleTouchActs);

        // Only a single contact that would otherwise navigate is offered to handlers. A handler
        // sets Acts to claim it as an action instead of a pan.
        if (route == GestureRoute.Navigate && singleFinger)
        {
            var classification = new SingleContactStartingEventArgs(SingleContactStartingEvent, this,
                e.Manipulators.FirstOrDefault()?.GetPosition(this) ?? default);
            RaiseEvent(classification);
            if (classification.Acts) route = GestureRoute.Act;
        }

        if (route is GestureRoute.Suppress or GestureRoute.Act)
        {
            // Cancelling the manipulation before it starts leaves the contact
            // to be handled as ordinary input.
            e.Cancel();
            _isTapCandidate = false;
            return;
        }

        // Whether this might still be a tap is judged by how far the contact has
        // travelled once the manipulation ends.
        _isTapCandidate = singleFinger;
    }

    protected override void OnManipulationDelta(ManipulationDeltaEventArgs e)
    {
        base.OnManipulationDelta(e);

        var manipulation = e.DeltaManipulation;

        // Zoom is applied before translation. The zoom pivots on the fingers' current origin, and
        // then the drag moves the result.
        if (Math.Abs(manipulation.Scale.X - 1) > double.Epsilon)
            ZoomAt(manipulation.Scale.X, e.ManipulationOrigin);

        Translate(manipulation.Translation.X, manipulation.Translation.Y);
        e.Handled = true;
    }

    protected override void OnManipulationCompleted(ManipulationCompletedEventArgs e)
    {
        base.OnManipulationCompleted(e);
        // The flag is cleared first, so one manipulation can be judged as a tap at most once.
        if (!_isTapCandidate) return;
        _isTapCandidate = false;

        var travel = e.TotalManipulation.Translation;
        // Only a contact that did not really move is passed on as a tap; a
        // contact that moved enough is the pan it began as, and must stay one.
        if (Math.Abs(travel.X) <= TapSlop && Math.Abs(travel.Y) <= TapSlop)
            e.Cancel();
    }

    private void ZoomAt(double factor, Point origin)
    {
        var matrix = _transform.Matrix;
        // A step that would leave the scale range is dropped entirely instead of clamped. Near a
        // limit, one wheel notch can therefore do nothing.
        var scaled = matrix.M11 * factor;

        if (scaled is < MinimumScale or > MaximumScale) return;

        matrix.ScaleAt(factor, factor, origin.X, origin.Y);
        _transform.Matrix = matrix;
    }

    private void Forget(StylusDevice device)
    {
        if (device is null) return;
        _penContacts.Remove(device.Id);
        _fingerContacts.Remove(device.Id);
    }

    /// <summary>
    /// This is a translation in border coordinates applied after any scaling. A pan moves the child
    /// by the same screen distance whatever the zoom.
    /// </summary>
    private void Translate(double offsetX, double offsetY)
    {
        var matrix = _transform.Matrix;
        matrix.Translate(offsetX, offsetY);
        _transform.Matrix = matrix;
    }
}

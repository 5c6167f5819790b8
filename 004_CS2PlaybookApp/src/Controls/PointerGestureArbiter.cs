namespace CS2Playbook.App.Controls;

/// <summary>What kind of contact touches a <see cref="ZoomPanBorder"/>.</summary>
public enum ContactKind
{
    Finger,
    Pen,
}

/// <summary>What a <see cref="ZoomPanBorder"/> does with a contact.</summary>
public enum GestureRoute
{
    /// <summary>The contact acts on the content (draws, places, drags) instead of panning.</summary>
    Act,

    /// <summary>The contact pans and zooms the view.</summary>
    Navigate,

    /// <summary>The border leaves the contact alone: it reaches the content as ordinary input.</summary>
    Suppress,

    /// <summary>The contact is ignored altogether.</summary>
    Swallow,
}

/// <summary>
/// Decides, for <see cref="ZoomPanBorder"/>, whether a contact navigates the view or is the content's
/// input. A pen writes like a mouse; the writing hand's palm resting while the pen is down is ignored;
/// two fingers pinch and pan; one finger is ordinary input unless single touch may act, in which case it
/// navigates and is first offered to <see cref="ZoomPanBorder.SingleContactStarting"/> handlers, which may
/// claim it as an action.
/// </summary>
public static class PointerGestureArbiter
{
    /// <param name="kind">The contact being routed.</param>
    /// <param name="fingerCount">Fingers down once this contact is counted.</param>
    /// <param name="penDown">Whether a pen is touching.</param>
    /// <param name="singleTouchActs">The border's <see cref="ZoomPanBorder.SingleTouchActs"/>.</param>
    public static GestureRoute RouteFor(ContactKind kind, int fingerCount, bool penDown, bool singleTouchActs)
    {
        if (kind == ContactKind.Pen)
            return GestureRoute.Suppress;
        if (penDown)
            return GestureRoute.Swallow;
        if (fingerCount >= 2)
            return GestureRoute.Navigate;
        return singleTouchActs ? GestureRoute.Navigate : GestureRoute.Suppress;
    }
}

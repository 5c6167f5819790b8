namespace CS2Playbook.App.Controls;

using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

/// <summary>
/// Keeps a search box accepting typing while its results repopulate. Rebinding a list's
/// <see cref="ItemsControl.ItemsSource"/> can leave keyboard focus on a stale element or on no element at
/// all. Once pending input has been processed, focus is handed to the target box with the caret at the
/// end, unless focus has meanwhile moved to some other element.
/// </summary>
internal static class SearchBoxFocus
{
    /// <summary>
    /// Does nothing unless the stale box holds keyboard focus at call time, so a refresh started
    /// while the user works elsewhere never pulls focus back.
    /// </summary>
    public static void FollowTo(Dispatcher dispatcher, TextBox possiblyStale, TextBox target)
    {
        if (!possiblyStale.IsKeyboardFocusWithin) return;
        // Queued at Input priority so the rebinding and any pending keystrokes are processed
        // before focus is checked.
        dispatcher.BeginInvoke(() => RefocusIfLost(possiblyStale, target), DispatcherPriority.Input);
    }

    private static void RefocusIfLost(TextBox possiblyStale, TextBox target)
    {
        // Refocuses only when the stale box still has focus or nothing does; focus the user moved
        // elsewhere is left alone.
        if (!ReferenceEquals(Keyboard.FocusedElement, possiblyStale) && Keyboard.FocusedElement is not null) return;
        target.Focus();
        // Caret goes to the end so further typing appends, e.g. a 5-character query puts it at
        // index 5.
        target.CaretIndex = target.Text.Length;
    }
}

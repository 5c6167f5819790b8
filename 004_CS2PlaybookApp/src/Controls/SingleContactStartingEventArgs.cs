using System.Windows;

namespace CS2Playbook.App.Controls;

/// <summary>
///     Raised when a single-contact manipulation begins, carrying the contact position.
/// </summary>
public sealed class SingleContactStartingEventArgs(RoutedEvent routedEvent, object source, Point position)
    : RoutedEventArgs(routedEvent, source)
{
    /// <summary>
    /// The contact position supplied by whoever raised the event. It is fixed at construction.
    /// </summary>
    public Point Position { get; } = position;

    public bool Acts { get; set; }
}

using CS2Playbook.App.Features.Home.Widgets;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home;

/// <summary>
/// One widget in the home gallery. Wraps its view model so the gallery and the dashboard grids
/// share the same underlying widget.
/// </summary>
public sealed class GalleryEntry
{
    public GalleryEntry(IHomeWidgetViewModel widget)
    {
        // Type and Label forward to this one instance, so the gallery and dashboard always show
        // the same widget.
        Widget = widget ?? throw new ArgumentNullException(nameof(widget));
    }

    /// <summary>
    /// Holds the shared view model itself, not a copy.
    /// </summary>
    public IHomeWidgetViewModel Widget { get; }

    public HomeWidgetType Type => Widget.Type;

    public string Label => Widget.Title;
}

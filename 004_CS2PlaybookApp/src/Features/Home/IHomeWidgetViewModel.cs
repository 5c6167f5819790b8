using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home;

/// <summary>
/// One card of the Home board, as the board and the gallery handle it: which card it is, its
/// title, whether it may move, and whether a dragged card hovers over it.
/// </summary>
public interface IHomeWidgetViewModel
{
    HomeWidgetType Type { get; }

    string Title { get; }

    /// <summary>False for a card that keeps its place (the anchor card).</summary>
    bool CanReorder { get; }

    /// <summary>True while a dragged card is held over this one.</summary>
    bool IsDropTarget { get; set; }
}

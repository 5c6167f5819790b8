using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home;

/// <summary>
/// The base of every Home card: its type and title, its place in the loading-to-resolved cycle,
/// and the drop highlight the board sets while a card is dragged.
/// </summary>
public abstract class HomeWidget : ObservableObject, IHomeWidgetViewModel
{
    private HomeWidgetState _state = HomeWidgetState.Ready();
    private bool _isDropTarget;

    public abstract HomeWidgetType Type { get; }

    public abstract string Title { get; }

    public virtual bool CanReorder => true;

    /// <summary>Ready unless the card says otherwise: most cards are built from data already read.</summary>
    public HomeWidgetState State
    {
        get => _state;
        protected set => SetProperty(ref _state, value);
    }

    public bool IsDropTarget
    {
        get => _isDropTarget;
        set => SetProperty(ref _isDropTarget, value);
    }
}

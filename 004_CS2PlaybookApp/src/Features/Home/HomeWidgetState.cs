namespace CS2Playbook.App.Features.Home;

/// <summary>
/// Where a card (or the whole board) is: not loaded yet, loading, ready, or empty with the call
/// to action that fills it.
/// </summary>
public sealed record HomeWidgetState
{
    private HomeWidgetState(bool isLoading, bool isReady, HomeEmptyCall? emptyCall)
    {
        IsLoading = isLoading;
        IsReady = isReady;
        EmptyCall = emptyCall;
    }

    /// <summary>Before the first read.</summary>
    public static HomeWidgetState Unloaded { get; } = new(false, false, null);

    public static HomeWidgetState Loading() => new(true, false, null);

    public static HomeWidgetState Ready() => new(false, true, null);

    public static HomeWidgetState Empty(HomeEmptyCall call) =>
        new(false, false, call ?? throw new ArgumentNullException(nameof(call)));

    public bool IsLoading { get; }

    public bool IsReady { get; }

    /// <summary>What the empty card says and where its button leads; null unless empty.</summary>
    public HomeEmptyCall? EmptyCall { get; }

    public bool IsEmpty => EmptyCall is not null;
}

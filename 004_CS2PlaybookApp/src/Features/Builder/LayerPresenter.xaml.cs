using System.Windows;
using System.Windows.Controls;
using CS2Playbook.App.Themes;

namespace CS2Playbook.App.Features.Builder;

public partial class LayerPresenter : UserControl
{
    public static readonly DependencyProperty LayerProperty =
        DependencyProperty.Register(nameof(Layer), typeof(LayerViewModel), typeof(LayerPresenter),
            new PropertyMetadata(null, OnActorsChanged));

    public static readonly DependencyProperty ShowsActorsProperty =
        DependencyProperty.Register(nameof(ShowsActors), typeof(bool), typeof(LayerPresenter),
            new PropertyMetadata(true, OnActorsChanged));

    /// <summary>Whether this renders a PLANNED layer — its markers drawn as ghosts.</summary>
    public static readonly DependencyProperty RendersAsPlannedProperty =
        DependencyProperty.Register(nameof(RendersAsPlanned), typeof(bool), typeof(LayerPresenter),
            new PropertyMetadata(false, OnActorsChanged));

    /// <summary>Whether the layer shows all its vision cones. The metadata callback shares the markers' sync — one
    /// handler serves every key.</summary>
    public static readonly DependencyProperty ShowsVisionConesProperty =
        DependencyProperty.Register(nameof(ShowsVisionCones), typeof(bool), typeof(LayerPresenter),
            new PropertyMetadata(true, OnActorsChanged));

    public LayerPresenter()
    {
        InitializeComponent();
        // The first sync runs with the default values, before any binding sets Layer, so the items
        // start out empty.
        SyncActors();
    }

    public LayerViewModel Layer
    {
        get => (LayerViewModel)GetValue(LayerProperty);
        set => SetValue(LayerProperty, value);
    }

    public bool ShowsActors
    {
        get => (bool)GetValue(ShowsActorsProperty);
        set => SetValue(ShowsActorsProperty, value);
    }

    public bool RendersAsPlanned
    {
        get => (bool)GetValue(RendersAsPlannedProperty);
        set => SetValue(RendersAsPlannedProperty, value);
    }

    public bool ShowsVisionCones
    {
        get => (bool)GetValue(ShowsVisionConesProperty);
        set => SetValue(ShowsVisionConesProperty, value);
    }

    private static void OnActorsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Every property routes here, so a change to any one of them resets all four item sources
        // and reapplies both flags.
        if (d is LayerPresenter p) p.SyncActors();
    }

    /// <summary>Wires the actor groups (bomb markers, lineups, vision cones and player markers) to the layer —
    /// or to none, when actors are off or there is no layer.</summary>
    private void SyncActors()
    {
        // When actors are hidden, all four groups are unbound even though Layer is still set.
        var l = ShowsActors ? Layer : null;
        BombItems.ItemsSource = l?.BombMarkers;
        LineupItems.ItemsSource = l?.Lineups;
        ConeItems.ItemsSource = l?.VisionCones;
        MarkerItems.ItemsSource = l?.Markers;

        // A PLANNED layer renders its markers as ghosts.
        if (Layer is { } layer)
        {
            layer.ShowsAllVisionCones = ShowsVisionCones;
            // Only markers already in the layer are stamped here; a marker added later keeps its
            // own IsGhost until one of these properties changes again.
            foreach (var marker in layer.Markers) marker.IsGhost = RendersAsPlanned;
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using CS2Playbook.App.Maps;

namespace CS2Playbook.App.Controls;

/// <summary>
/// A map's radar on the 1024-pixel drawing surface: its plan (or lower level), elevation shading,
/// bombsite badges and callout labels, as <see cref="Radar"/> describes them.
/// </summary>
public partial class MapRadarControl : UserControl
{
    public static readonly DependencyProperty RadarProperty = DependencyProperty.Register(
        nameof(Radar), typeof(MapRadarViewModel), typeof(MapRadarControl),
        new PropertyMetadata(null, (d, e) => ((MapRadarControl)d).Surface.DataContext = e.NewValue));

    public MapRadarControl()
    {
        InitializeComponent();
    }

    public MapRadarViewModel? Radar
    {
        get => (MapRadarViewModel?)GetValue(RadarProperty);
        set => SetValue(RadarProperty, value);
    }
}

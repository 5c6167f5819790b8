/*
 * Renders a strat thumbnail off screen: a fixed-size grid stacks the map radar control under the
 * layer presenter, is laid out by hand, drawn into a bitmap and encoded as PNG bytes.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CS2Playbook.App.Controls;
using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Maps;

namespace CS2Playbook.App.Services;

/// <summary>
/// Vignette PNG d’une strat : la carte plus son calque de positions, rendus hors écran en 1024×1024 à 96 DPI.
/// </summary>
public sealed class StratSnapshotRenderer : IStratSnapshotRenderer
{
    private const int SurfaceSize = 1024;

    public byte[] RenderPng(MapRadarViewModel radar, LayerViewModel layer)
    {
        ArgumentNullException.ThrowIfNull(radar);

        var host = new Grid { Width = SurfaceSize, Height = SurfaceSize, Background = new SolidColorBrush(Color.FromRgb(0x0E, 0x10, 0x13)) };
        // Later children draw on top, so the layer overlays the map.
        host.Children.Add(new MapRadarControl { Radar = radar });
        host.Children.Add(new LayerPresenter { Layer = layer });

        // The grid is never shown in a window, so layout has to be forced here before Render draws
        // it.
        host.Measure(new Size(SurfaceSize, SurfaceSize));
        host.Arrange(new Rect(0, 0, SurfaceSize, SurfaceSize));
        host.UpdateLayout();

        var bitmap = new RenderTargetBitmap(SurfaceSize, SurfaceSize, 96, 96, PixelFormats.Pbgra32);
        bitmap.Render(host);

        var encoder = new PngBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create(bitmap));
        using var stream = new MemoryStream();
        encoder.Save(stream);
        return stream.ToArray();
    }
}

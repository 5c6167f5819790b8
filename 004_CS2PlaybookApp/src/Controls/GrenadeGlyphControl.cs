/*
 * Draws a grenade icon straight onto the element with no child visuals. Each of the three
 * properties is registered with AffectsRender, so changing the grenade, side or tint triggers a
 * fresh OnRender, which reads all three together. OnRender looks up the glyph, fits it uniformly
 * into the element's current size, and paints every layer with the tint.
 */
using System.Windows;
using System.Windows.Media;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Controls;

/// <summary>
/// Draws a grenade's utility icon (<see cref="GrenadeGeometry.GlyphFor(GrenadeType, Side)"/>) filled with
/// <see cref="Tint"/>, scaled to fit and centred; each layer keeps the opacity its artwork gives it. A
/// missing icon draws nothing.
/// </summary>
public sealed class GrenadeGlyphControl : FrameworkElement
{
    public static readonly DependencyProperty GrenadeProperty = DependencyProperty.Register(
        nameof(Grenade), typeof(GrenadeType), typeof(GrenadeGlyphControl),
        new FrameworkPropertyMetadata(GrenadeType.Smoke, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty SideProperty = DependencyProperty.Register(
        nameof(Side), typeof(Side), typeof(GrenadeGlyphControl),
        new FrameworkPropertyMetadata(Side.Terrorist, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty TintProperty = DependencyProperty.Register(
        nameof(Tint), typeof(Brush), typeof(GrenadeGlyphControl),
        new FrameworkPropertyMetadata(Brushes.White, FrameworkPropertyMetadataOptions.AffectsRender));

    public GrenadeType Grenade { get => (GrenadeType)GetValue(GrenadeProperty); set => SetValue(GrenadeProperty, value); }

    /// <summary>The incendiary's icon differs by side.</summary>
    public Side Side { get => (Side)GetValue(SideProperty); set => SetValue(SideProperty, value); }

    public Brush Tint { get => (Brush)GetValue(TintProperty); set => SetValue(TintProperty, value); }

    protected override void OnRender(DrawingContext drawingContext)
    {
        var glyph = GrenadeGeometry.GlyphFor(Grenade, Side);
        // A zero glyph dimension would make the scale below divide by zero, and a zero actual size
        // means the element has not been laid out yet; in either case nothing is drawn.
        if (glyph is null || glyph.Width <= 0 || glyph.Height <= 0 || ActualWidth <= 0 || ActualHeight <= 0)
        {
            return;
        }
        // The smaller axis ratio wins, so the whole glyph fits. For example, a 20×10 glyph in a
        // 40×40 element scales by 2 to 40×20, and the translate below offsets it by (0, 10) to
        // centre it vertically.
        var scale = Math.Min(ActualWidth / glyph.Width, ActualHeight / glyph.Height);
        var transform = new TransformGroup();
        transform.Children.Add(new ScaleTransform(scale, scale));
        // The group applies its children in order, scale and then translate, so these offsets are
        // in the element's own pixels rather than in glyph units.
        transform.Children.Add(new TranslateTransform(
            (ActualWidth - glyph.Width * scale) / 2, (ActualHeight - glyph.Height * scale) / 2));
        drawingContext.PushTransform(transform);
        foreach (var layer in glyph.Layers)
        {
            // Each layer's opacity is pushed and popped around its own draw, so it does not
            // compound with the next layer's opacity.
            drawingContext.PushOpacity(layer.Opacity);
            drawingContext.DrawGeometry(Tint, null, layer.Geometry);
            drawingContext.Pop();
        }
        // Pops the transform pushed above; every push must pair with a pop, or later drawing in
        // this context would inherit it.
        drawingContext.Pop();
    }
}

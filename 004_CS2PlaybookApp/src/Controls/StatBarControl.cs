/*
 * Draws a horizontal bar straight onto the drawing context in OnRender, with no child elements or
 * template. Every property is registered with AffectsRender, so changing any of them redraws the
 * bar. Layers go down in a fixed order: the track first, then the fill between Origin and
 * Progress, then the origin marker, each painted over the one before.
 */
namespace CS2Playbook.App.Controls;

using System.Windows;
using System.Windows.Media;

/// <summary>
/// A dashboard stat bar: a rounded full-width track, filled between <see cref="Origin"/> and
/// <see cref="Progress"/> (both fractions clamped to 0..1).
/// <para>
/// A fill narrower than the bar's height is widened to one full rounded cap. When <see cref="OriginBrush"/>
/// is set and <see cref="Origin"/> is above zero, a thin marker is drawn at the origin.
/// </para>
/// </summary>
public sealed class StatBarControl : FrameworkElement
{
    public static readonly DependencyProperty ProgressProperty =
        DependencyProperty.Register(nameof(Progress), typeof(double), typeof(StatBarControl),
            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty TrackBrushProperty =
        DependencyProperty.Register(nameof(TrackBrush), typeof(Brush), typeof(StatBarControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty FillBrushProperty =
        DependencyProperty.Register(nameof(FillBrush), typeof(Brush), typeof(StatBarControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty OriginProperty =
        DependencyProperty.Register(nameof(Origin), typeof(double), typeof(StatBarControl),
            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty OriginBrushProperty =
        DependencyProperty.Register(nameof(OriginBrush), typeof(Brush), typeof(StatBarControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    public double Progress
    {
        get => (double)GetValue(ProgressProperty);
        set => SetValue(ProgressProperty, value);
    }

    public Brush? TrackBrush
    {
        get => (Brush?)GetValue(TrackBrushProperty);
        set => SetValue(TrackBrushProperty, value);
    }

    public Brush? FillBrush
    {
        get => (Brush?)GetValue(FillBrushProperty);
        set => SetValue(FillBrushProperty, value);
    }

    public double Origin
    {
        get => (double)GetValue(OriginProperty);
        set => SetValue(OriginProperty, value);
    }

    public Brush? OriginBrush
    {
        get => (Brush?)GetValue(OriginBrushProperty);
        set => SetValue(OriginBrushProperty, value);
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        ArgumentNullException.ThrowIfNull(drawingContext);

        base.OnRender(drawingContext);

        double width = RenderSize.Width;
        double height = RenderSize.Height;
        // A control with no width or no height is laid out but draws nothing.
        if (width <= 0d || height <= 0d) return;

        // Half the height as the corner radius makes both ends of the track and the fill full
        // semicircles.
        double cornerRadius = height / 2d;

        if (TrackBrush is not null)
            drawingContext.DrawRoundedRectangle(TrackBrush, null, new Rect(0, 0, width, height), cornerRadius, cornerRadius);

        double progress = Math.Clamp(Progress, 0d, 1d);
        double origin = Math.Clamp(Origin, 0d, 1d);

        // The fill spans whichever of origin and progress is lower up to the other, so it can grow
        // left as well as right. For example, origin 0.5 and progress 0.2 fill from 0.2 to 0.5 of
        // the width. Equal values draw no fill.
        if (FillBrush is not null && Math.Abs(progress - origin) > double.Epsilon)
        {
            double left = Math.Min(origin, progress) * width;
            double right = Math.Max(origin, progress) * width;
            // In a bar 200 wide and 10 high, origin 0 and progress 0.02 give left 0 and right 4;
            // this is widened to 0..10. Origin 0.98 and progress 1 give 196..200, which becomes
            // 190..200, so the widened fill stays inside the bar.
            if (right - left < height)
            {
                right = Math.Min(left + height, width);
                left = Math.Max(right - height, 0d);
            }

            drawingContext.DrawRoundedRectangle(FillBrush, null, new Rect(left, 0, right - left, height), cornerRadius, cornerRadius);
        }

        // No marker is drawn at origin 0, where it would sit on the rounded left end.
        if (OriginBrush is null || origin <= 0d) return;

        // The centre is kept between 1 and width - 1 so the 2-wide marker stays inside the bar.
        // For example, origin 1 in a bar 200 wide puts it at 199, covering 198..200.
        double originX = Math.Min(Math.Max(origin * width, 1d), width - 1d);
        drawingContext.DrawRectangle(OriginBrush, null, new Rect(originX - 1d, 0, 2d, height));
    }
}

/*
 * Draws a circular progress ring straight onto the drawing context in OnRender. Every property is
 * registered with AffectsRender, so changing any of them redraws the ring. The track circle is
 * stroked first and the arc is drawn over it. A full ring is drawn as a whole ellipse, and a
 * partial one as a single arc geometry from BuildArc.
 */
namespace CS2Playbook.App.Controls;

using System.Windows;
using System.Windows.Media;

/// <summary>
/// A dashboard stat ring: a track circle with an arc drawn over it clockwise from the top, covering
/// <see cref="Progress"/> (clamped to 0..1) of the circle. Brushes are set by the caller.
/// </summary>
public sealed class StatRingControl : FrameworkElement
{
    public static readonly DependencyProperty RingThicknessProperty =
        DependencyProperty.Register(nameof(RingThickness), typeof(double), typeof(StatRingControl),
            new FrameworkPropertyMetadata(7d, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty ProgressProperty =
        DependencyProperty.Register(nameof(Progress), typeof(double), typeof(StatRingControl),
            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty TrackBrushProperty =
        DependencyProperty.Register(nameof(TrackBrush), typeof(Brush), typeof(StatRingControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty ArcBrushProperty =
        DependencyProperty.Register(nameof(ArcBrush), typeof(Brush), typeof(StatRingControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    public double RingThickness
    {
        get => (double)GetValue(RingThicknessProperty);
        set => SetValue(RingThicknessProperty, value);
    }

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

    public Brush? ArcBrush
    {
        get => (Brush?)GetValue(ArcBrushProperty);
        set => SetValue(ArcBrushProperty, value);
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        ArgumentNullException.ThrowIfNull(drawingContext);

        base.OnRender(drawingContext);

        double thickness = Math.Max(RingThickness, 0d);
        // A pen stroke is centred on its path, so half the thickness is subtracted on each side to
        // keep the stroke inside the smaller dimension. For example, 100 by 80 with thickness 7
        // gives radius 36.5, whose outer edge reaches exactly 40.
        double radius = (Math.Min(RenderSize.Width, RenderSize.Height) - thickness) / 2d;
        // Drawing is skipped when the ring would have no radius or no stroke left.
        if (radius <= 0d || thickness <= 0d) return;

        var centre = new Point(RenderSize.Width / 2d, RenderSize.Height / 2d);

        if (TrackBrush is not null)
            drawingContext.DrawEllipse(null, new Pen(TrackBrush, thickness), centre, radius, radius);

        double progress = Math.Clamp(Progress, 0d, 1d);
        // A zero progress, or no arc brush, leaves only the track.
        if (ArcBrush is null || progress <= 0d) return;

        var arcPen = new Pen(ArcBrush, thickness)
        {
            // Round caps on both ends of the arc.
            StartLineCap = PenLineCap.Round,
            EndLineCap = PenLineCap.Round,
        };

        // At a full turn the arc's end point would equal its start, and an arc segment with
        // coinciding end points draws nothing, so a whole ellipse is stroked instead.
        if (progress >= 1d)
        {
            drawingContext.DrawEllipse(null, arcPen, centre, radius, radius);
            return;
        }

        drawingContext.DrawGeometry(null, arcPen, BuildArc(centre, radius, progress));
    }

    private static PathGeometry BuildArc(Point centre, double radius, double progress)
    {
        // The angle is measured clockwise from the top. Screen y grows downward, so the end point
        // uses sin for x and minus cos for y. For example, progress 0.25 gives theta π/2 and an
        // end at (centre.X + radius, centre.Y), the right-hand point.
        double theta = progress * 2d * Math.PI;
        var start = new Point(centre.X, centre.Y - radius);
        var end = new Point(centre.X + (radius * Math.Sin(theta)), centre.Y - (radius * Math.Cos(theta)));

        var figure = new PathFigure
        {
            StartPoint = start,
            IsClosed = false,
            IsFilled = false,
        };

        // Two arcs of this radius join the start and end points; IsLargeArc picks the longer one
        // past the halfway mark. For example, progress 0.75 needs the three-quarter arc, not the
        // quarter.
        figure.Segments.Add(new ArcSegment
        {
            Point = end,
            Size = new Size(radius, radius),
            SweepDirection = SweepDirection.Clockwise,
            IsLargeArc = progress > 0.5,
        });

        var geometry = new PathGeometry();
        geometry.Figures.Add(figure);
        // Freezing makes the geometry read-only, so it carries no change tracking once handed to
        // the drawing context.
        geometry.Freeze();
        return geometry;
    }
}

/*
 * Draws timed grenade areas as ellipses on BloomCanvas, rebuilding the whole canvas from scratch
 * each time. A change to Blooms, CurrentTime or RendersAsPlanned, or a resize, calls Redraw.
 * Redraw maps each effect's normalised landing point and radius onto the control's actual size. In
 * plan mode, areas are dashed palette outlines, and a lasting area whose time has passed stays at
 * half opacity. Otherwise, smokes and molotovs use the frozen radial brushes held in static
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Controls;

public partial class UtilityBloomOverlayControl : UserControl
{
    /// <summary>
    /// All three properties share one callback, so any change to them redraws the whole overlay.
    /// </summary>
    public static readonly DependencyProperty BloomsProperty = DependencyProperty.Register(
        nameof(Blooms),
        typeof(IEnumerable<UtilityBloomEffect>),
        typeof(UtilityBloomOverlayControl),
        new PropertyMetadata(null, OnRenderNeeded));

    public static readonly DependencyProperty CurrentTimeProperty = DependencyProperty.Register(
        nameof(CurrentTime),
        typeof(TimeSpan),
        typeof(UtilityBloomOverlayControl),
        new PropertyMetadata(TimeSpan.Zero, OnRenderNeeded));

    public static readonly DependencyProperty RendersAsPlannedProperty = DependencyProperty.Register(
        nameof(RendersAsPlanned),
        typeof(bool),
        typeof(UtilityBloomOverlayControl),
        new PropertyMetadata(false, OnRenderNeeded));

    /// <summary>
    /// Fixed opacity for a spent lasting area in plan mode, which replaces the effect's own fade
    /// curve.
    /// </summary>
    private const double SpentPrescriptionOpacity = 0.5;

    /// <summary>
    /// Three-stop radial ramp: dense at the centre, thinning through the body,
    /// and fading to nothing at the edge.
    /// </summary>
    private static readonly Brush SmokeFill = RadialFill(
        Color.FromArgb(220, 92, 124, 153),   // #5C7C99, dense centre
        Color.FromArgb(160, 60, 80, 100),    // #3C5064, body
        Color.FromArgb(0, 40, 50, 70));

    private static readonly Brush SmokeStroke = FrozenSolid(Color.FromArgb(100, 120, 160, 200));

    /// <summary>
    /// Passing 0.6 moves the body stop inward from the 0.7 default, so the flame thins earlier than
    /// smoke.
    /// </summary>
    private static readonly Brush MolotovFill = RadialFill(
        Color.FromArgb(200, 230, 81, 0),     // #E65100, flame
        Color.FromArgb(150, 255, 109, 0),    // #FF6D00, body
        Color.FromArgb(0, 255, 171, 64),     // #FFAB40, fading to nothing
        0.6);

    private static readonly Brush MolotovStroke = FrozenSolid(Color.FromArgb(180, 255, 109, 0));

    /// <summary>
    /// The fallback fill for any type without its own case in Redraw.
    /// </summary>
    private static readonly Brush GenericFill = FrozenSolid(Color.FromArgb(120, 255, 255, 255));

    public UtilityBloomOverlayControl()
    {
        InitializeComponent();
        // Redraw converts positions and radii with ActualWidth and ActualHeight, so a resize has
        // to redraw too.
        SizeChanged += (_, _) => Redraw();
    }

    public IEnumerable<UtilityBloomEffect>? Blooms
    {
        get => (IEnumerable<UtilityBloomEffect>?)GetValue(BloomsProperty);
        set => SetValue(BloomsProperty, value);
    }

    public TimeSpan CurrentTime
    {
        get => (TimeSpan)GetValue(CurrentTimeProperty);
        set => SetValue(CurrentTimeProperty, value);
    }

    public bool RendersAsPlanned
    {
        get => (bool)GetValue(RendersAsPlannedProperty);
        set => SetValue(RendersAsPlannedProperty, value);
    }

    private static void OnRenderNeeded(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is UtilityBloomOverlayControl control)
        {
            control.Redraw();
        }
    }

    private void Redraw()
    {
        // Clearing first means an early return leaves the canvas empty, not showing old ellipses.
        BloomCanvas.Children.Clear();

        if (Blooms == null || ActualWidth <= 0 || ActualHeight <= 0)
        {
            return;
        }

        var time = CurrentTime;
        foreach (var effect in Blooms)
        {
            // In a plan, a prescription's lasting area marks where it is meant to land even after
            // it has dispersed.
            var staleInPlan = RendersAsPlanned && UtilityBloomEffect.HasLastingArea(effect.Type) && time > effect.StartTime + effect.Duration;
            if (!effect.IsActiveAt(time) && !staleInPlan)
            {
                continue;
            }

            var opacity = staleInPlan
                ? SpentPrescriptionOpacity
                : effect.OpacityAt(time);

            // Scaling by the shorter side keeps the shape a circle when width and height differ.
            // For example, at 800×600 a radius of 0.05 gives 30 px, so the diameter is 60.
            var radius = effect.Radius * Math.Min(ActualWidth, ActualHeight);

            var x = effect.LandPosition.X * ActualWidth;
            var y = effect.LandPosition.Y * ActualHeight;

            var ellipse = new Ellipse
            {
                Width = radius * 2,
                Height = radius * 2,
                IsHitTestVisible = false,
                Opacity = opacity,
            };

            // Offsetting by the radius centres the ellipse on the landing point, not on its
            // top-left corner.
            Canvas.SetLeft(ellipse, x - radius);
            Canvas.SetTop(ellipse, y - radius);

            if (RendersAsPlanned)
            {
                // A plan draws a prescription as a dashed outline over a faint veil,
                // so it stays distinguishable from in-game blooms.
                ellipse.Fill = staleInPlan ? null : UtilityPalette.FaintFillFor(effect.Type);
                ellipse.Stroke = UtilityPalette.StrokeFor(effect.Type);
                ellipse.StrokeThickness = 2;
                ellipse.StrokeDashArray = [5, 3];
            }
            else
            {
                switch (effect.Type)
                {
                    case GrenadeType.Smoke:
                        ellipse.Fill = SmokeFill;
                        ellipse.Stroke = SmokeStroke;
                        ellipse.StrokeThickness = 1.5;
                        break;

                    case GrenadeType.Molotov:
                        ellipse.Fill = MolotovFill;
                        ellipse.Stroke = MolotovStroke;
                        ellipse.StrokeThickness = 2;
                        break;

                    default:
                        ellipse.Fill = GenericFill;
                        break;
                }
            }

            BloomCanvas.Children.Add(ellipse);
        }
    }

    private static Brush RadialFill(Color centre, Color middle, Color edge, double middleOffset = 0.7)
    {
        var brush = new RadialGradientBrush
        {
            GradientOrigin = new Point(0.5, 0.5),
            Center = new Point(0.5, 0.5),
            RadiusX = 0.5,
            RadiusY = 0.5,
        };

        brush.GradientStops.Add(new GradientStop(centre, 0.0));
        brush.GradientStops.Add(new GradientStop(middle, middleOffset));
        brush.GradientStops.Add(new GradientStop(edge, 1.0));
        brush.Freeze();
        return brush;
    }

    private static Brush FrozenSolid(Color color)
    {
        var brush = new SolidColorBrush(color);
        brush.Freeze();
        return brush;
    }
}

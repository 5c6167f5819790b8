/*
 * Draws each grenade in flight as an arc from its throw point to its landing point, plus a token
 * that moves along the arc as CurrentTime advances. A change to Flights, CurrentTime or
 * RendersAsPlanned rebuilds FlightCanvas. Normalised positions are scaled by the fixed
 * MapRadarViewModel.SurfaceSize, not by the control's size. For each flight, Redraw adds four
 * layers in order: a throw ring, the faint full arc, a brighter travelled arc and the grenade
 * token, so later layers draw on top.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using CS2Playbook.App.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Controls;

public partial class UtilityFlightOverlayControl : UserControl
{
    public static readonly DependencyProperty FlightsProperty = DependencyProperty.Register(
        nameof(Flights),
        typeof(IEnumerable<UtilityFlightEffect>),
        typeof(UtilityFlightOverlayControl),
        new PropertyMetadata(null, OnInputsChanged));

    public static readonly DependencyProperty CurrentTimeProperty = DependencyProperty.Register(
        nameof(CurrentTime),
        typeof(TimeSpan),
        typeof(UtilityFlightOverlayControl),
        new PropertyMetadata(TimeSpan.Zero, OnInputsChanged));

    public static readonly DependencyProperty RendersAsPlannedProperty = DependencyProperty.Register(
        nameof(RendersAsPlanned),
        typeof(bool),
        typeof(UtilityFlightOverlayControl),
        new PropertyMetadata(false, OnInputsChanged));

    public UtilityFlightOverlayControl()
    {
        InitializeComponent();
    }

    public IEnumerable<UtilityFlightEffect>? Flights
    {
        get => (IEnumerable<UtilityFlightEffect>?)GetValue(FlightsProperty);
        set => SetValue(FlightsProperty, value);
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

    private static void OnInputsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is UtilityFlightOverlayControl control)
        {
            control.Redraw();
        }
    }

    private void Redraw()
    {
        FlightCanvas.Children.Clear();

        if (Flights == null)
        {
            return;
        }

        foreach (var flight in Flights)
        {
            // Flights outside their airborne window are left out entirely.
            if (!flight.IsInFlightAt(CurrentTime))
            {
                continue;
            }

            // Resolve map coordinates from Position (0,1) to Canvas pixels (0,1024)
            var tx = flight.ThrowPosition.X * MapRadarViewModel.SurfaceSize;
            var ty = flight.ThrowPosition.Y * MapRadarViewModel.SurfaceSize;
            var lx = flight.LandPosition.X * MapRadarViewModel.SurfaceSize;
            var ly = flight.LandPosition.Y * MapRadarViewModel.SurfaceSize;

            var dx = lx - tx;
            var dy = ly - ty;
            var dist = Math.Sqrt(dx * dx + dy * dy);

            // Skipping near-zero distances avoids dividing by zero when the direction is
            // normalised below.
            if (dist < 1.0)
            {
                continue;
            }

            // Perpendicular offset (hump height = 22% of flight distance)
            var px = -dy / dist;
            var py = dx / dist;

            var cx = (tx + lx) / 2.0 + (px * dist * 0.22);
            var cy = (ty + ly) / 2.0 + (py * dist * 0.22);

            var color = UtilityPalette.StrokeFor(flight.Type);

            var throwRing = new Ellipse { Width = 18, Height = 18, Fill = UtilityPalette.TokenBackground, Stroke = color, StrokeThickness = 3.5 };
            // Offsetting by half the 18 px size centres the ring on the throw point.
            Canvas.SetLeft(throwRing, tx - 9);
            Canvas.SetTop(throwRing, ty - 9);
            FlightCanvas.Children.Add(throwRing);

            var arcPath = new PathGeometry();
            var arcFigure = new PathFigure { StartPoint = new Point(tx, ty) };
            arcFigure.Segments.Add(new QuadraticBezierSegment(new Point(cx, cy), new Point(lx, ly), true));
            arcPath.Figures.Add(arcFigure);

            FlightCanvas.Children.Add(new Path
            {
                Data = arcPath,
                Stroke = color,
                StrokeThickness = 4,
                Opacity = RendersAsPlanned ? 0.85 : 0.3,
                StrokeDashArray = [3.5, 3],
            });

            // Progress along the arc, clamped to the flight.
            var p = Math.Clamp((CurrentTime - flight.ThrowTime).TotalSeconds / Math.Max(0.1, flight.AirTime.TotalSeconds), 0.0, 1.0);
            var oneMinus = 1.0 - p;
            // This is the quadratic Bézier at p, using the same three points as the full arc, so
            // the token sits on the drawn curve.
            var gx = (oneMinus * oneMinus * tx) + (2.0 * oneMinus * p * cx) + (p * p * lx);
            var gy = (oneMinus * oneMinus * ty) + (2.0 * oneMinus * p * cy) + (p * p * ly);

            // Traveled portion: a brighter stroke over the same curve up to the grenade.
            var travelPath = new PathGeometry();
            var travelFigure = new PathFigure { StartPoint = new Point(tx, ty) };
            // Splitting the curve at p (de Casteljau) makes (1-p)·throw + p·control the control
            // point of the first piece. The travelled stroke then traces exactly the full arc up
            // to the token.
            var midX = oneMinus * tx + (p * cx);
            var midY = oneMinus * ty + (p * cy);
            travelFigure.Segments.Add(new QuadraticBezierSegment(new Point(midX, midY), new Point(gx, gy), true));
            travelPath.Figures.Add(travelFigure);

            FlightCanvas.Children.Add(new Path
            {
                Data = travelPath,
                Stroke = color,
                StrokeThickness = 5,
                Opacity = 0.95,
            });

            // The grenade: a glyph on a token that swells slightly towards apogee.
            var swell = 1.0 + (0.15 * Math.Sin(Math.PI * p));
            var size = 30.0 * swell;
            var half = size / 2.0;

            var gripGrid = new Grid { Width = size, Height = size, IsHitTestVisible = false };

            var ball = new Ellipse { Width = size, Height = size, Fill = UtilityPalette.TokenBackground, Stroke = color, StrokeThickness = 3 };
            if (RendersAsPlanned)
            {
                ball.StrokeDashArray = [3, 2];
            }

            var glyph = new GrenadeGlyphControl
            {
                Grenade = flight.Type,
                Side = flight.Side,
                Tint = color,
                Margin = new Thickness(size * 0.2),
            };

            gripGrid.Children.Add(ball);
            gripGrid.Children.Add(glyph);

            var throwIsOver = 1.0;
            // If the flight is still drawn after LandTime, the token fades out over 150 ms. For
            // example, 75 ms after landing gives opacity 0.5. Because p is clamped, it fades at
            // the landing point.
            if (CurrentTime > flight.LandTime)
            {
                var opacityAmount = (CurrentTime - flight.LandTime).TotalMilliseconds / 150.0;
                throwIsOver = Math.Max(0.0, 1.0 - opacityAmount);
            }

            gripGrid.Opacity = throwIsOver;

            // Subtracting half the current size keeps the token centred on the curve as it swells.
            Canvas.SetLeft(gripGrid, gx - half);
            Canvas.SetTop(gripGrid, gy - half);
            FlightCanvas.Children.Add(gripGrid);
        }
    }
}

using System.Windows;
using System.Windows.Media;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Builder;

/// <summary>A drawing on a layer (stroke, line, arrow, box, ellipse, held angle or text), in surface pixels.</summary>
public sealed class ShapeViewModel : ObservableObject
{
    /// <summary>Half the opening of a held-angle wedge, in degrees.</summary>
    private const double WedgeHalfAngle = 20;

    private readonly DrawingShape _model;

    public ShapeViewModel(DrawingShape model)
    {
        _model = model ?? throw new ArgumentNullException(nameof(model));
    }

    public ShapeKind Kind => _model.Kind;

    public string Color => _model.Color;

    public double Thickness => _model.Thickness;

    public bool IsText => _model.Kind == ShapeKind.Text;

    public string Text => _model.Text;

    /// <summary>Where a text starts: its first point.</summary>
    public double TextX => _model.Points.Count > 0 ? MapSurface.ToSurface(_model.Points[0]).X : 0;

    public double TextY => _model.Points.Count > 0 ? MapSurface.ToSurface(_model.Points[0]).Y : 0;

    /// <summary>The outline drawn through the points; empty for a text or a shape with no points.</summary>
    public Geometry Geometry
    {
        get
        {
            var points = _model.Points.Select(ToSurfacePoint).ToList();
            if (points.Count == 0 || IsText)
            {
                return Geometry.Empty;
            }
            var first = points[0];
            var last = points[^1];
            switch (_model.Kind)
            {
                case ShapeKind.Rectangle:
                    return new RectangleGeometry(new Rect(first, last));
                case ShapeKind.Ellipse:
                    return new EllipseGeometry(new Rect(first, last));
                case ShapeKind.Line:
                    return new LineGeometry(first, last);
                case ShapeKind.Arrow:
                    return Arrow(first, last);
                case ShapeKind.HoldWedge:
                    return Wedge(first, last);
                default:
                    var figure = new PathFigure { StartPoint = first };
                    figure.Segments.Add(new PolyLineSegment(points.Skip(1), true));
                    return new PathGeometry([figure]);
            }
        }
    }

    /// <summary>Adds the pointer's new position: a freehand stroke grows, every other shape moves its end.</summary>
    public void Extend(NormalizedPoint point)
    {
        if (_model.Kind != ShapeKind.Freehand && _model.Points.Count > 1)
        {
            _model.Points[^1] = point;
        }
        else
        {
            _model.Points.Add(point);
        }
        OnPropertyChanged(nameof(Geometry));
    }

    /// <summary>A shape whose points all coincide has no extent (a click without a drag).</summary>
    public bool IsDegenerate() => _model.Points.Distinct().Count() < 2;

    /// <summary>The underlying <see cref="DrawingShape"/> itself, not a copy.</summary>
    public DrawingShape ToModel() => _model;

    private static Point ToSurfacePoint(NormalizedPoint point)
    {
        var (x, y) = MapSurface.ToSurface(point);
        return new Point(x, y);
    }

    private static Geometry Arrow(Point from, Point to)
    {
        var direction = from - to;
        var group = new GeometryGroup();
        group.Children.Add(new LineGeometry(from, to));
        if (direction.Length > 0)
        {
            direction.Normalize();
            direction *= 18;
            group.Children.Add(new LineGeometry(to, to + Rotate(direction, 25)));
            group.Children.Add(new LineGeometry(to, to + Rotate(direction, -25)));
        }
        return group;
    }

    /// <summary>A circular sector with its apex on the first point, opening towards the last.</summary>
    private static Geometry Wedge(Point apex, Point towards)
    {
        var axis = towards - apex;
        var radius = axis.Length;
        if (radius == 0)
        {
            return Geometry.Empty;
        }
        var left = apex + Rotate(axis, -WedgeHalfAngle);
        var right = apex + Rotate(axis, WedgeHalfAngle);
        var figure = new PathFigure { StartPoint = apex, IsClosed = true };
        figure.Segments.Add(new LineSegment(left, true));
        figure.Segments.Add(new ArcSegment(right, new Size(radius, radius), 0, false, SweepDirection.Clockwise, true));
        return new PathGeometry([figure]);
    }

    private static Vector Rotate(Vector vector, double degrees)
    {
        var radians = degrees * Math.PI / 180;
        return new Vector(
            vector.X * Math.Cos(radians) - vector.Y * Math.Sin(radians),
            vector.X * Math.Sin(radians) + vector.Y * Math.Cos(radians));
    }
}

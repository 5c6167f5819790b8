using System.Windows;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Charts;

/// <summary>
/// A player's skills laid out around a radar chart, one axis each.
///
/// <para>
/// A pure projection from the skill scores to geometry the card binds to.
/// </para>
/// </summary>
public static class SkillRadar
{
    /// <summary>
    /// The chart's own size, in design units.
    /// </summary>
    public const double Width = 340, Height = 320;

    /// <summary>
    /// The radar's centre: horizontally in the middle of the canvas, vertically
    /// slightly above it.
    /// </summary>
    public const double CentreX = Width / 2, CentreY = 150;

    /// <summary>
    /// Not all the way out to the canvas edge: that leaves room for the axis names
    /// around each vertex.
    /// </summary>
    public const double Radius = 108;

    /// <summary>
    /// A label's distance beyond the outer ring and the size of its box. Each label is
    /// anchored by the edge of its box nearest its vertex, or by its centre where the
    /// axis is close to vertical or horizontal.
    /// </summary>
    public const double LabelInset = 14, LabelWidth = 104, LabelHeight = 34, DotRadius = 4;

    /// <summary>
    /// The same dot, drawn larger when it is selected.
    /// </summary>
    public const double SelectedDotRadius = 5.5;

    public const double FullScore = 100;

    public static readonly IReadOnlyList<double> GridSteps = [0.25, 0.5, 0.75, 1];

    /// <summary>
    /// Past this, a vertex is read as clearly left or right of (above or below) the
    /// centre, and its label is anchored by the nearer edge of its box rather than by
    /// its centre. The same value is used on both axes.
    /// </summary>
    public const double AnchorThreshold = 0.3;

    public static SkillRadarGeometry Project(IReadOnlyList<PlayerSkillScore> scores)
    {
        ArgumentNullException.ThrowIfNull(scores);
        if (scores.Count == 0) return new();

        // Evenly spaced axes, the first of them straight up.
        var axes = new List<SkillRadarAxis>(scores.Count);
        // Axes keep the input order, so the index given to each axis decides its angle.
        for (var index = 0; index < scores.Count; index++) axes.Add(ProjectAxis(scores[index], index, scores.Count));

        return new()
        {
            Rings = [.. GridSteps.Select(step => Ring(step, scores.Count))],
            Axes = axes,
            Score = [.. axes.Where(axis => axis.HasValue).Select(axis => axis.Dot)]
        };
    }

    /// <summary>
    /// The canvas position of a point <paramref name="distance"/> from the radar's
    /// centre along axis <paramref name="index"/> of <paramref name="count"/>.
    /// </summary>
    public static Point PointOf(int index, int count, double distance)
    {
        var angle = AngleOf(index, count);
        return new(CentreX + distance * Math.Cos(angle), CentreY + distance * Math.Sin(angle));
    }

    /// <summary>
    /// Axis <c>index</c> of <c>count</c> evenly spaced around the centre, in radians:
    /// straight up, then each one a further <c>360 / count</c> degrees clockwise.
    /// </summary>
    public static double AngleOf(int index, int count)
    {
        // A count of zero would divide by zero. It gives a step of 0 and the straight-up angle.
        var step = count == 0 ? 0 : 360.0 / count;
        // Screen Y grows downward, so starting at -90 degrees points up and increasing angles turn
        // clockwise.
        return (-90 + index * step) * Math.PI / 180;
    }

    private static IReadOnlyList<Point> Ring(double step, int count)
        => [.. Enumerable.Range(0, count).Select(index => PointOf(index, count, Radius * step))];

    private static SkillRadarAxis ProjectAxis(PlayerSkillScore score, int index, int count)
    {
        var angle = AngleOf(index, count);
        var cosine = Math.Cos(angle);
        var sine = Math.Sin(angle);
        var label = PointOf(index, count, Radius + LabelInset);

        // An unscored skill still takes its own slot, with its dot at the centre.
        // A scored one is clamped to the 0–1 range.
        var fraction = score.HasValue ? Math.Clamp(score.Score / FullScore, 0, 1) : 0;

        return new()
        {
            Skill = score.Skill,
            HasValue = score.HasValue,
            Vertex = PointOf(index, count, Radius),
            Dot = PointOf(index, count, Radius * fraction),
            LabelLeft = ClampLeft(AnchoredLeft(label.X, cosine)),
            LabelTop = ClampTop(AnchoredTop(label.Y, sine)),
            LabelAlignment = AlignmentOf(cosine)
        };
    }

    /// <summary>
    /// Anchor a label by the edge of its own box nearest its vertex, or by its
    /// centre when the vertex is not clearly to one side.
    /// </summary>
    private static double AnchoredLeft(double x, double cosine)
        => cosine > AnchorThreshold ? x : cosine < -AnchorThreshold ? x - LabelWidth : x - LabelWidth / 2;

    /// <summary>
    /// Sine is positive below the centre. Labels under the radar therefore hang down from their
    /// point, and labels above it sit on top of it.
    /// </summary>
    private static double AnchoredTop(double y, double sine)
        => sine > AnchorThreshold ? y : sine < -AnchorThreshold ? y - LabelHeight : y - LabelHeight / 2;

    /// <summary>
    /// Aligned text is only meaningful when left and right edges are real
    /// constraints. Unconstrained axes stay centred so the upper/lower labels
    /// remain balanced between their two neighbours.
    /// </summary>
    private static TextAlignment AlignmentOf(double cosine)
        => cosine > AnchorThreshold ? TextAlignment.Left
            : cosine < -AnchorThreshold ? TextAlignment.Right
            : TextAlignment.Center;

    private static double ClampLeft(double left) => Math.Clamp(left, 0, Width - LabelWidth);
    private static double ClampTop(double top) => Math.Clamp(top, 0, Height - LabelHeight);
}

public sealed class SkillRadarGeometry
{
    /// <summary>
    /// Three points is the smallest thing that is still a polygon rather than a line
    /// or a dot, so fewer scored skills than that are not drawn as a reading.
    /// </summary>
    public bool HasScore => Score.Count >= 3;

    /// <summary>Concentric gridline rings, innermost first.</summary>
    public IReadOnlyList<IReadOnlyList<Point>> Rings { get; init; } = [];

    public IReadOnlyList<SkillRadarAxis> Axes { get; init; } = [];

    /// <summary>The filled reading's own vertices, in the same clockwise order the axes are laid out in.</summary>
    public IReadOnlyList<Point> Score { get; init; } = [];
}

public sealed class SkillRadarAxis
{
    public PlayerSkill Skill { get; init; }

    /// <summary>
    /// False when this skill has no score.
    /// </summary>
    public bool HasValue { get; init; }

    /// <summary>Where this axis's gridline ends, on the outer ring.</summary>
    public Point Vertex { get; init; }

    /// <summary>Where this axis's data point sits along the spoke — the vertex itself for a full score, short of it for anything below full.</summary>
    public Point Dot { get; init; }

    public double LabelLeft { get; init; }
    public double LabelTop { get; init; }
    public TextAlignment LabelAlignment { get; init; }
}

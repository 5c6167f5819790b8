using System.Windows;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Charts;

/// <summary>
/// A player's Premier rating laid out across the whole career, one horizontal
/// region per season.
///
/// <para>
/// Each season's region is as wide as its share of the matches played, and its
/// charted points are spread evenly across it. A season without charted points
/// is drawn as a flat level marker.
/// </para>
/// </summary>
public static class RankChart
{
    /// <summary>
    /// The drawing's own size and plot area, in design units.
    /// </summary>
    public const double Width = 1200, Height = 252,
        PlotLeft = 46, PlotRight = 1192, PlotTop = 16, PlotBottom = 224,
        SeasonLabelBaseline = 236, BadgeTop = 20, BadgeInset = 8;

    public const int GridStep = 5000, DefaultMinimum = 4_000, DefaultMaximum = 21_000;

    /// <summary>
    /// Horizontal room a single point is allowed to keep inside its region before it
    /// reads as crowded. A region narrower than this keeps a proportional gap rather
    /// than collapsing toward zero width.
    /// </summary>
    public const double PointInset = 16, PointInsetRatio = 0.15;

    /// <summary>
    /// How far an un-rated region's level marker stops short of its own edges, so
    /// that neighbouring markers stay visibly separate.
    /// </summary>
    public const double EmptyLineInset = 10;

    public static RankChartGeometry Project(IReadOnlyList<PlayerSeason> seasons)
    {
        ArgumentNullException.ThrowIfNull(seasons);
        if (seasons.Count == 0) return new();

        // One shared scale across the whole career: the default range, widened
        // outward to whole grid steps where the charted ratings go beyond it.
        var chartedRatings = seasons
            .SelectMany(season => season.PremierTimeline.Select(point => point.Rating))
            .ToList();
        // Example: a lowest rating of 2,300 floors to 0, so the minimum becomes 0. With no ratings
        // at all, the range stays 4,000–21,000.
        var minimum = chartedRatings.Count == 0 ? DefaultMinimum
            : Math.Min(DefaultMinimum, FloorToStep(chartedRatings.Min()));
        var maximum = chartedRatings.Count == 0 ? DefaultMaximum
            : Math.Max(DefaultMaximum, CeilingToStep(chartedRatings.Max()));

        // Each season weighs at least one match, so a season with no matches still gets a visible
        // slice. This also keeps the total from being zero.
        var totalMatches = seasons.Sum(season => Math.Max(season.PremierMatchesPlayed, 1));
        var plotWidth = PlotRight - PlotLeft;
        var regions = new List<RankChartRegion>();

        var x = (double)PlotLeft;
        // Mid-chart is the starting level for empty seasons. It is overwritten by each charted
        // season's last dot, which gives the carry-forward level.
        var emptyLineY = YOf((minimum + maximum) / 2.0, minimum, maximum);
        foreach (var season in seasons)
        {
            // Example: 30 of 120 matches over the 1146-unit plot width gives 286.5 units.
            var width = Math.Max(season.PremierMatchesPlayed, 1) / (double)totalMatches * plotWidth;
            var dots = ProjectPoints(season, x, width, minimum, maximum);
            if (dots.Count > 0) emptyLineY = dots[^1].Y;
            regions.Add(new()
            {
                SeasonNumber = season.Number, X = x, Width = width,
                LabelX = x + width / 2, BadgeX = x + BadgeInset,
                Points = [.. dots.Select(point => new Point(point.X, point.Y))],
                Dots = dots,
                MaximumRating = season.PremierTimeline.Count == 0 ? null
                    : season.PremierTimeline.Max(point => point.Rating),
                EmptyLineY = emptyLineY, EmptyLineLeft = x + EmptyLineInset,
                EmptyLineRight = x + width - EmptyLineInset
            });
            x += width;
        }

        return new()
        {
            Minimum = minimum, Maximum = maximum,
            Gridlines = [.. Enumerable.Range(1, maximum / GridStep + 1)
                .Select(step => step * GridStep)
                .Where(value => value > minimum && value < maximum)
                .Select(value => new RankChartGridline
                {
                    Value = value, Y = YOf(value, minimum, maximum), Label = $"{value / 1000}k"
                })],
            Regions = regions
        };
    }

    /// <summary>
    /// The vertical position of <paramref name="rating"/> within the plot area for the
    /// given range; the middle of the plot when the range is empty.
    /// </summary>
    public static double YOf(double rating, int minimum, int maximum)
    {
        // A zero range maps every rating to the vertical middle, which avoids a division by zero.
        var relative = maximum == minimum ? 0.5 : (rating - minimum) / (maximum - minimum);
        return PlotTop + (1 - relative) * (PlotBottom - PlotTop);
    }

    private static List<RankChartDot> ProjectPoints(PlayerSeason season, double x, double width, int minimum, int maximum)
    {
        var timeline = season.PremierTimeline;
        var dots = new List<RankChartDot>(timeline.Count);
        if (timeline.Count == 0) return dots;

        // Wide regions keep 16 units at each side. A region narrower than about 107 units keeps
        // 15% of its width instead, for example 6 units at a width of 40.
        var inset = Math.Min(PointInset, width * PointInsetRatio);
        var span = width - 2 * inset;

        for (var index = 0; index < timeline.Count; index++)
        {
            var point = timeline[index];
            // A lone point sits in the middle of the span. Otherwise the first and last points
            // touch the inset edges.
            var fraction = timeline.Count == 1 ? 0.5 : index / (double)(timeline.Count - 1);
            dots.Add(new()
            {
                X = x + inset + fraction * span, Y = YOf(point.Rating, minimum, maximum),
                Rating = point.Rating, Delta = point.Delta, PlayedAt = point.PlayedAt
            });
        }

        return dots;
    }

    /// <summary>
    /// The greatest multiple of <see cref="GridStep"/> at or below (above, for the
    /// ceiling) <paramref name="value"/> — round outward, never inward, and by the same
    /// step the gridlines are drawn at.
    /// </summary>
    private static int FloorToStep(int value) => (int)Math.Floor(value / (double)GridStep) * GridStep;
    private static int CeilingToStep(int value) => (int)Math.Ceiling(value / (double)GridStep) * GridStep;
}

public sealed class RankChartGeometry
{
    /// <summary>
    /// False when no season has a charted rating, in which case there is nothing to draw.
    /// </summary>
    public bool HasAnyRating => Regions.Any(region => region.HasRating);

    /// <summary>
    /// The chart's two vertical extremes — the range <see cref="RankChart.Project"/>
    /// actually used, after rounding outward to whole grid steps.
    /// </summary>
    public int Minimum { get; init; } = RankChart.DefaultMinimum;
    public int Maximum { get; init; } = RankChart.DefaultMaximum;

    public IReadOnlyList<RankChartGridline> Gridlines { get; init; } = [];
    public IReadOnlyList<RankChartRegion> Regions { get; init; } = [];
}

public sealed class RankChartGridline
{
    public int Value { get; init; }
    public double Y { get; init; }
    public string Label { get; init; } = string.Empty;
}

public sealed class RankChartRegion
{
    public int SeasonNumber { get; init; }
    public double X { get; init; }
    public double Width { get; init; }
    public double LabelX { get; init; }
    public double BadgeX { get; init; }

    /// <summary>
    /// The season's highest charted Premier rating. Null for seasons without
    /// charted points.
    /// </summary>
    public int? MaximumRating { get; init; }

    /// <summary>
    /// These are the same coordinates as Dots, for binding as a polyline.
    /// </summary>
    public IReadOnlyList<Point> Points { get; init; } = [];
    public IReadOnlyList<RankChartDot> Dots { get; init; } = [];

    public bool HasRating => Dots.Count > 0;
    public bool HasLine => Dots.Count >= 2;

    /// <summary>
    /// Where an un-rated region's level marker settles: the same value the previous
    /// region ended on, or mid-chart when nothing precedes it. <see cref="EmptyLineLeft"/>
    /// and <see cref="EmptyLineRight"/> are the marker's own endpoints, narrower than
    /// this region's edges by <see cref="RankChart.EmptyLineInset"/>.
    /// </summary>
    public double EmptyLineY { get; init; }
    public double EmptyLineLeft { get; init; }
    public double EmptyLineRight { get; init; }
}

public sealed class RankChartDot
{
    public double X { get; init; }
    public double Y { get; init; }
    public int Rating { get; init; }
    public int? Delta { get; init; }
    public DateTimeOffset PlayedAt { get; init; }
    public bool IsPlacement => Delta is null;
    /// <summary>
    /// A placement (null delta) is never a gain. A zero delta counts as a gain.
    /// </summary>
    public bool IsGain => Delta is >= 0;
}

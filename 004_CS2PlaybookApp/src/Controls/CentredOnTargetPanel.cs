using System.Windows.Controls;
using System.Windows;

namespace CS2Playbook.App.Controls;

/// <summary>
/// Dispose ses enfants de façon à aligner le centre de chacun sur un axe X donné,
/// sans les déborder. Sert à maintenir une cible horizontalement centrée dans une
/// fenêtre plus large que l'ensemble qu'elle référence, sans utiliser une
/// transformation WPF (qui dégrade la rastérisation du texte).
/// </summary>
public sealed class CentredOnTargetPanel : Panel
{
    public static readonly DependencyProperty TargetXProperty =
        DependencyProperty.Register(
            nameof(TargetX),
            typeof(double),
            typeof(CentredOnTargetPanel),
            new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.AffectsArrange));

    /// <summary>
    /// Position X (en coordonnées du panneau) que les enfants tentent de recentrer.
    /// </summary>
    public double TargetX
    {
        get => (double)GetValue(TargetXProperty);
        set => SetValue(TargetXProperty, value);
    }

    /// <summary>
    /// Each child gets the whole available size; the panel reports the widest and tallest child.
    /// </summary>
    protected override Size MeasureOverride(Size availableSize)
    {
        var measured = new Size(0d, 0d);

        foreach (UIElement child in InternalChildren)
        {
            child.Measure(availableSize);
            measured.Width = Math.Max(measured.Width, child.DesiredSize.Width);
            measured.Height = Math.Max(measured.Height, child.DesiredSize.Height);
        }

        // Under an infinite width the desired width stays unclamped, since Min with infinity would
        // change nothing anyway.
        if (!double.IsPositiveInfinity(availableSize.Width))
        {
            measured.Width = Math.Min(measured.Width, availableSize.Width);
        }

        return measured;
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        foreach (UIElement child in InternalChildren)
        {
            // A child wider than the panel is narrowed to the panel width.
            double slotWidth = Math.Min(child.DesiredSize.Width, finalSize.Width);
            // The child is centred on TargetX, then pushed back inside: with width 400, child 100
            // and TargetX 20, x becomes 0 rather than -30.
            double x = Math.Clamp(
                TargetX - slotWidth / 2,
                0d,
                Math.Max(0d, finalSize.Width - slotWidth));

            // Every child is laid at the top and stretched to the full height.
            child.Arrange(new Rect(x, 0d, slotWidth, finalSize.Height));
        }

        return finalSize;
    }
}

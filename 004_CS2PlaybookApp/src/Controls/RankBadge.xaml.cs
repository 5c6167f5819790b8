using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Controls;

/// <summary>
/// A CS2 rank badge. A Premier rating shows its number tinted for its tier, a skill group shows
/// its emblem with its short name, and an unranked player can show Steam's unranked art instead.
/// Bind <see cref="RankProperty"/>; the presentation is computed.
/// </summary>
public partial class RankBadge : UserControl
{
    /// <summary>
    /// Changing Rank recomputes every read-only presentation property through OnRankChanged.
    /// </summary>
    public static readonly DependencyProperty RankProperty =
        DependencyProperty.Register(nameof(Rank), typeof(int?), typeof(RankBadge),
            new FrameworkPropertyMetadata(null, OnRankChanged));

    /// <summary>
    /// When true, a player with no rank on file shows Steam's unranked art instead of an empty
    /// badge.
    /// </summary>
    public static readonly DependencyProperty ShowsUnrankedProperty =
        DependencyProperty.Register(nameof(ShowsUnranked), typeof(bool), typeof(RankBadge),
            new FrameworkPropertyMetadata(false, OnRankChanged));

    /// <summary>
    /// True when the player has no rank and <see cref="ShowsUnranked"/> was requested.
    /// </summary>
    private static readonly DependencyPropertyKey IsUnrankedKey =
        DependencyProperty.RegisterReadOnly(nameof(IsUnranked), typeof(bool), typeof(RankBadge),
                                            new PropertyMetadata(false));

    private static readonly DependencyPropertyKey UnrankedImageKey =
        DependencyProperty.RegisterReadOnly(nameof(UnrankedImage), typeof(ImageSource),
                                            typeof(RankBadge), new PropertyMetadata(null));

    /// <summary>
    /// True when the rank resolves to a Premier rating or a skill group.
    /// </summary>
    private static readonly DependencyPropertyKey HasRankKey =
        DependencyProperty.RegisterReadOnly(nameof(HasRank), typeof(bool), typeof(RankBadge),
                                            new PropertyMetadata(false));

    /// <summary>The badge text: the skill group's short name, the Premier rating, or a dash.</summary>
    private static readonly DependencyPropertyKey RankTextKey =
        DependencyProperty.RegisterReadOnly(nameof(RankText), typeof(string), typeof(RankBadge),
                                            new PropertyMetadata("-"));

    /// <summary>Badge number tint, taken from the palette of the player's rank scale.</summary>
    private static readonly DependencyPropertyKey TierBrushKey =
        DependencyProperty.RegisterReadOnly(nameof(TierBrush), typeof(Brush), typeof(RankBadge),
                                            new PropertyMetadata(null));

    /// <summary>The medal plate's colour. Fed by whichever rank scale the player's number belongs to.</summary>
    private static readonly DependencyPropertyKey PlateBrushKey =
        DependencyProperty.RegisterReadOnly(nameof(PlateBrush), typeof(Brush), typeof(RankBadge),
                                            new PropertyMetadata(null));

    /// <summary>
    /// True for a player with a Premier rating.
    /// </summary>
    private static readonly DependencyPropertyKey IsPremierKey =
        DependencyProperty.RegisterReadOnly(nameof(IsPremier), typeof(bool), typeof(RankBadge),
                                            new PropertyMetadata(false));

    private static readonly DependencyPropertyKey IsSkillGroupKey =
        DependencyProperty.RegisterReadOnly(nameof(IsSkillGroup), typeof(bool), typeof(RankBadge),
                                            new PropertyMetadata(false));

    private static readonly DependencyPropertyKey RankTooltipKey =
        DependencyProperty.RegisterReadOnly(nameof(RankTooltip), typeof(string), typeof(RankBadge),
                                            new PropertyMetadata(string.Empty));

    private static readonly DependencyPropertyKey SkillGroupImageKey =
        DependencyProperty.RegisterReadOnly(nameof(SkillGroupImage), typeof(ImageSource),
                                            typeof(RankBadge), new PropertyMetadata(null));

    public static readonly DependencyProperty SkillGroupImageProperty = SkillGroupImageKey.DependencyProperty;

    public static readonly DependencyProperty IsUnrankedProperty = IsUnrankedKey.DependencyProperty;
    public static readonly DependencyProperty UnrankedImageProperty = UnrankedImageKey.DependencyProperty;

    public static readonly DependencyProperty IsPremierProperty = IsPremierKey.DependencyProperty;
    public static readonly DependencyProperty IsSkillGroupProperty = IsSkillGroupKey.DependencyProperty;
    public static readonly DependencyProperty RankTooltipProperty = RankTooltipKey.DependencyProperty;
    public static readonly DependencyProperty HasRankProperty = HasRankKey.DependencyProperty;
    public static readonly DependencyProperty RankTextProperty = RankTextKey.DependencyProperty;
    public static readonly DependencyProperty TierBrushProperty = TierBrushKey.DependencyProperty;
    public static readonly DependencyProperty PlateBrushProperty = PlateBrushKey.DependencyProperty;

    public RankBadge()
    {
        InitializeComponent();
        // Refresh runs once here because property-changed callbacks do not fire for default
        // values, so a badge never bound still gets its dash, flags and brushes.
        Refresh();
    }

    public int? Rank
    {
        get => (int?)GetValue(RankProperty);
        set => SetValue(RankProperty, value);
    }

    public bool ShowsUnranked
    {
        get => (bool)GetValue(ShowsUnrankedProperty);
        set => SetValue(ShowsUnrankedProperty, value);
    }

    public bool HasRank => (bool)GetValue(HasRankProperty);

    public string RankText => (string)GetValue(RankTextProperty);

    public Brush TierBrush => (Brush)GetValue(TierBrushProperty);

    public Brush PlateBrush => (Brush)GetValue(PlateBrushProperty);

    public bool IsPremier => (bool)GetValue(IsPremierProperty);

    public bool IsSkillGroup => (bool)GetValue(IsSkillGroupProperty);

    public string RankTooltip => (string)GetValue(RankTooltipProperty);

    public ImageSource SkillGroupImage => (ImageSource)GetValue(SkillGroupImageProperty);

    public bool IsUnranked => (bool)GetValue(IsUnrankedProperty);

    public ImageSource UnrankedImage => (ImageSource)GetValue(UnrankedImageProperty);

    /// <summary>
    /// Refresh always rewrites every computed property, so the order in which Rank and
    /// ShowsUnranked are set does not matter.
    /// </summary>
    private static void OnRankChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        => ((RankBadge)sender).Refresh();

    private void Refresh()
    {
        var rank = Rank;
        // The kind decides every flag below; HasRank, IsPremier and IsSkillGroup are set from it
        // together, so at most one of IsPremier and IsSkillGroup is true.
        var kind = RankScale.KindOf(rank);
        // Unranked art needs both conditions: no rank on file and ShowsUnranked set. A player with
        // no rank and ShowsUnranked false gets the plain dash badge.
        var unranked = kind == RankKind.None && ShowsUnranked;

        SetValue(HasRankKey, kind != RankKind.None);
        SetValue(IsPremierKey, kind == RankKind.Premier);
        SetValue(IsSkillGroupKey, kind == RankKind.SkillGroup);
        SetValue(IsUnrankedKey, unranked);
        SetValue(UnrankedImageKey, unranked ? RankPlateImages.Unranked : null);

        // A skill group sets every computed property itself and returns, so the shared tail below
        // only runs for Premier and no-rank cases.
        if (kind == RankKind.SkillGroup)
        {
            // The null-forgiving access holds because a skill-group kind is only reported for a
            // non-null rank.
            SetValue(SkillGroupImageKey, RankPlateImages.For(rank!.Value));
            SetValue(RankTextKey, RankScale.ShortNameOf(rank.Value));
            SetValue(RankTooltipKey, RankScale.NameOf(rank.Value));
            SetValue(TierBrushKey, Brush(StatsPalette.SkillGroupTierColorFor(rank)));
            SetValue(PlateBrushKey, Brush(StatsPalette.SkillGroupPlateColorFor(rank)));
            return;
        }

        // The emblem is cleared here so a badge that moves from a skill group to Premier or none
        // does not keep the old image.
        SetValue(SkillGroupImageKey, null);
        // A Premier rating uses the current culture's group separator, so 12345 shows as "12,345"
        // under en-US. No rank shows "-", matching the RankText default.
        SetValue(RankTextKey, kind == RankKind.None ? "-" : rank!.Value.ToString("N0", System.Globalization.CultureInfo.CurrentCulture));
        // The tooltip is filled only for the unranked art; a Premier rating and the plain dash
        // both get an empty tooltip.
        SetValue(RankTooltipKey, unranked
            ? Localization.LocalizationManager.Instance["Stats_Trends_Ranks_Unranked"]
            : string.Empty);
        // The Premier palette is asked for a colour even when the rank is null, so it has to
        // accept a null rank and still return a valid colour string.
        SetValue(TierBrushKey, Brush(StatsPalette.PremierTierColorFor(rank)));
        SetValue(PlateBrushKey, Brush(StatsPalette.PremierPlateColorFor(rank)));
    }

    /// <summary>
    /// The string must be in a form ColorConverter accepts, such as "#RRGGBB"; an unparseable value
    /// throws here.
    /// </summary>
    private static System.Windows.Media.SolidColorBrush Brush(string hex)
    {
        var brush = new System.Windows.Media.SolidColorBrush(
            (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(hex));
        // A frozen brush cannot be changed afterwards, so a new brush is built for each refresh
        // instead of editing the current one.
        brush.Freeze(); // computed property, not an animation target - freeze for cheaper renders
        return brush;
    }
}

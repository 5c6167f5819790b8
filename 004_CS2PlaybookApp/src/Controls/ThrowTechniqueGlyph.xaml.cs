using System.Windows;
using System.Windows.Media;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Controls;

/// <summary>
/// Shows how a throw is executed: the mouse icon for the clicks its technique uses, and whether it jumps.
///
/// <para>Derives both outputs from the single <see cref="Technique"/> dependency property rather
/// than parallel properties a caller would have to keep in agreement: the technique is the
/// source of truth and these are pure function outputs, so they can't drift out of sync.</para>
/// </summary>
public partial class ThrowTechniqueGlyph
{
    public static readonly DependencyProperty TechniqueProperty = DependencyProperty.Register(
        nameof(Technique),
        typeof(ThrowTechnique),
        typeof(ThrowTechniqueGlyph),
        new PropertyMetadata(ThrowTechnique.Throw, OnTechniqueChanged));

    /// <summary>
    /// The mouse icon for the technique's clicks: left, right or both.
    /// </summary>
    public static readonly DependencyProperty ClickIconProperty = DependencyProperty.Register(
        nameof(ClickIcon),
        typeof(Geometry),
        typeof(ThrowTechniqueGlyph));

    /// <summary>
    /// Whether the technique jumps.
    /// </summary>
    public static readonly DependencyProperty NeedsJumpProperty = DependencyProperty.Register(
        nameof(NeedsJump),
        typeof(bool),
        typeof(ThrowTechniqueGlyph));

    public ThrowTechniqueGlyph()
    {
        InitializeComponent();
        // The default Left technique raises no change callback, so the icon and jump flag are
        // derived once here.
        Apply(Technique);
    }

    public ThrowTechnique Technique
    {
        get => (ThrowTechnique)GetValue(TechniqueProperty);
        set => SetValue(TechniqueProperty, value);
    }

    public Geometry? ClickIcon
    {
        get => (Geometry?)GetValue(ClickIconProperty);
        set => SetValue(ClickIconProperty, value);
    }

    public bool NeedsJump
    {
        get => (bool)GetValue(NeedsJumpProperty);
        set => SetValue(NeedsJumpProperty, value);
    }

    /// <summary>
    /// Which mouse buttons a technique clicks and whether it jumps.
    /// </summary>
    public static ThrowGesture GestureFor(ThrowTechnique technique)
    {
        // Technique values not listed in any of these patterns give no clicks and no jump.
        bool left = technique is
            ThrowTechnique.Throw or ThrowTechnique.JumpThrow or
            ThrowTechnique.SoftThrow or ThrowTechnique.JumpSoftThrow;
        bool right = technique is
            ThrowTechnique.SoftThrow or ThrowTechnique.JumpSoftThrow or
            ThrowTechnique.Drop or ThrowTechnique.JumpDrop;
        var jump = technique is
            ThrowTechnique.JumpThrow or ThrowTechnique.JumpSoftThrow or ThrowTechnique.JumpDrop;
        return new(left, right, jump);
    }

    /// <summary>
    /// The mouse icon for a gesture: both clicks, right click, or left click otherwise (also when no
    /// gesture is given).
    /// </summary>
    public static Geometry IconFor(ThrowGesture gesture)
    {
        // A null gesture is answered before the pattern switch, with the left-click icon.
        if (gesture is null) return AppIcons.MouseLeftClick;

        return gesture switch
        {
            { Left: true, Right: true } => AppIcons.MouseBothClick,
            { Left: true } => AppIcons.MouseLeftClick,
            { Right: true } => AppIcons.MouseRightClick,
            _ => AppIcons.MouseLeftClick,
        };
    }

    private static void OnTechniqueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        ((ThrowTechniqueGlyph)sender).Apply((ThrowTechnique)args.NewValue);
    }

    /// <summary>
    /// Both outputs are set on every technique change, so they never come from different
    /// techniques.
    /// </summary>
    private void Apply(ThrowTechnique technique)
    {
        ThrowGesture gesture = GestureFor(technique);
        ClickIcon = IconFor(gesture);
        NeedsJump = gesture.Jump;
    }
}

/// <summary>
/// The mouse clicks and jump that make up a throw technique.
/// </summary>
public sealed record ThrowGesture(bool Left, bool Right, bool Jump);

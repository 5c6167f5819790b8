/*
 * Shows an account badge that displays either a photo element or an initials element, depending on
 * whether AvatarUrl holds non-blank text. Only AvatarUrl has a change callback. Apply therefore
 * runs once at construction and again on each AvatarUrl change, while changes to Initials and
 * Diameter do not re-run it.
 */
using System.Windows;
using System.Windows.Controls;

namespace CS2Playbook.App.Controls;

/// <summary>
/// Cercle d'identité d'un compte : sa photo, ou ses initiales à défaut.
/// </summary>
public partial class AvatarBadge
{
    public static readonly DependencyProperty AvatarUrlProperty = DependencyProperty.Register(
        nameof(AvatarUrl),
        typeof(string),
        typeof(AvatarBadge),
        new PropertyMetadata(string.Empty, OnAvatarChanged));

    public static readonly DependencyProperty InitialsProperty = DependencyProperty.Register(
        nameof(Initials),
        typeof(string),
        typeof(AvatarBadge),
        new PropertyMetadata(string.Empty));

    public static readonly DependencyProperty DiameterProperty = DependencyProperty.Register(
        nameof(Diameter),
        typeof(double),
        typeof(AvatarBadge),
        new PropertyMetadata(20d));

    public AvatarBadge()
    {
        InitializeComponent();
        // This call must follow InitializeComponent, which creates Photo, Monogram and Fallback.
        // The default empty AvatarUrl raises no change callback, so without this call the starting
        // visibilities would be whatever the markup sets.
        Apply();
    }

    public string AvatarUrl
    {
        get => (string)GetValue(AvatarUrlProperty);
        set => SetValue(AvatarUrlProperty, value);
    }

    public string Initials
    {
        get => (string)GetValue(InitialsProperty);
        set => SetValue(InitialsProperty, value);
    }

    public double Diameter
    {
        get => (double)GetValue(DiameterProperty);
        set => SetValue(DiameterProperty, value);
    }

    private static void OnAvatarChanged(DependencyObject source, DependencyPropertyChangedEventArgs args)
        => ((AvatarBadge)source).Apply();

    private void Apply()
    {
        // Whitespace-only text such as " " counts as no photo, so the initials are shown.
        bool hasPhoto = !string.IsNullOrWhiteSpace(AvatarUrl);
        Photo.Visibility = hasPhoto ? Visibility.Visible : Visibility.Collapsed;
        Monogram.Visibility = hasPhoto ? Visibility.Collapsed : Visibility.Visible;
        Fallback.Visibility = hasPhoto ? Visibility.Collapsed : Visibility.Visible;
    }

}

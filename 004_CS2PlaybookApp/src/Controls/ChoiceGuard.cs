using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace CS2Playbook.App.Controls;

/// <summary>
/// Évite qu'une touche de navigation ou une saisie change une valeur avant que
/// l'utilisateur ait eu l'occasion de voir les choix offerts : le premier geste
/// sur un menu fermé l'ouvre.
/// </summary>
public static class ChoiceGuard
{
    public static readonly DependencyProperty IsActiveProperty =
        DependencyProperty.RegisterAttached(
            "IsActive",
            typeof(bool),
            typeof(ChoiceGuard),
            new PropertyMetadata(false, OnIsActiveChanged));

    /// <summary>
    /// Indique si le menu s'ouvre sur le premier geste au lieu de changer de valeur.
    /// </summary>
    /// <param name="element">Menu à protéger.</param>
    /// <returns>Vrai quand la protection est active.</returns>
    public static bool GetIsActive(DependencyObject element)
    {
        ArgumentNullException.ThrowIfNull(element);

        return (bool)element.GetValue(IsActiveProperty);
    }

    /// <summary>
    /// Active ou retire le comportement.
    /// </summary>
    /// <param name="element">Menu à protéger.</param>
    /// <param name="value">Nouvelle valeur.</param>
    public static void SetIsActive(DependencyObject element, bool value)
    {
        ArgumentNullException.ThrowIfNull(element);

        element.SetValue(IsActiveProperty, value);
    }

    private static void OnIsActiveChanged(
        DependencyObject sender,
        DependencyPropertyChangedEventArgs args)
    {
        if (sender is not ComboBox combo)
        {
            return;
        }

        // Handlers are always removed first, so toggling the flag never attaches them twice.
        combo.PreviewKeyDown -= OnPreviewKeyDown;
        combo.PreviewTextInput -= OnPreviewTextInput;

        // Pattern matching on true also treats a null new value as off.
        if (args.NewValue is true)
        {
            combo.PreviewKeyDown += OnPreviewKeyDown;
            combo.PreviewTextInput += OnPreviewTextInput;
        }
    }

    private static void OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Only these navigation keys are intercepted; other keys such as PageUp keep their default
        // behaviour.
        if (e.Key is Key.End or Key.Home or Key.Left or Key.Up or Key.Right or Key.Down
            && OpenInsteadOfChoosing(sender))
        {
            // Marking handled stops the ComboBox from moving its selection on the same keystroke
            // that opens it.
            e.Handled = true;
        }
    }

    private static void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
    {
        // Les caractères de commande (tabulation, retour) ne sont pas un choix :
        // ils passent pour que la navigation au clavier continue d'agir.
        if (!string.IsNullOrEmpty(e.Text) && !char.IsControl(e.Text[0])
            && OpenInsteadOfChoosing(sender))
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Ouvre le menu plutôt que d'en changer la valeur. Sans effet quand la
    /// protection n'est pas active ou que la liste est déjà visible.
    /// </summary>
    private static bool OpenInsteadOfChoosing(object sender)
    {
        // The flag is checked again here, so a handler still attached after the flag turns off has
        // no effect.
        if (sender is not ComboBox combo || combo.IsDropDownOpen || !GetIsActive(combo))
        {
            return false;
        }

        // Once open, later keystrokes pass through and navigate the list normally.
        combo.IsDropDownOpen = true;
        return true;
    }
}

using System.Windows;

namespace CS2Playbook.App.Dialogs;

/// <summary>Fenêtre de saisie d'un nom.</summary>
public partial class TextPromptDialog : Window
{
    /// <summary>Crée la boîte de dialogue avec le titre, le message et la valeur initiale de la zone de texte.</summary>
    public TextPromptDialog(string title, string message, string initial)
    {
        InitializeComponent();
        Title = title;
        TitleText.Text = title;
        MessageText.Text = message;
        Input.Text = initial;
        // Selection and focus wait for Loaded because the text box cannot take keyboard focus
        // until the window is shown; selecting all lets typing replace the initial value.
        Loaded += (_, _) =>
        {
            Input.SelectAll();
            Input.Focus();
        };
    }

    /// <summary>Valeur saisie (peut être vide).</summary>
    public string Value => Input.Text;

    private void OnAccept(object sender, RoutedEventArgs e) => DialogResult = true;

    private void OnCancel(object sender, RoutedEventArgs e) => DialogResult = false;
}

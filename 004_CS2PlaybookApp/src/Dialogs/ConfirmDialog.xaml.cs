using System.Windows;

namespace CS2Playbook.App.Dialogs;

/// <summary>Question à deux issues : le bouton nommé par l'appelant, ou Annuler.</summary>
public partial class ConfirmDialog : Window
{
    public ConfirmDialog(string title, string message, string confirmLabel)
    {
        InitializeComponent();
        Title = title;
        MessageText.Text = message;
        ConfirmButton.Content = confirmLabel;
    }

    private void OnConfirm(object sender, RoutedEventArgs e) => DialogResult = true;
}

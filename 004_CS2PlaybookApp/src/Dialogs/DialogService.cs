/*
 * Shows the app's modal prompts. Every window-based question goes through Show, which sets the
 * owner and the chromed style before calling ShowDialog. A dialog counts as accepted only when its
 * result is exactly true, so closing it any other way reads as cancelling.
 */
using System.Windows;
using CS2Playbook.Core.Abstractions;
using Microsoft.Win32;

namespace CS2Playbook.App.Dialogs;

/// <summary>
/// Opens the app's modal dialogs over the main window once it is showing, unowned before that.
/// </summary>
public sealed class DialogService : IDialogService
{
    private readonly IStratRepository _strats;

    public DialogService(IStratRepository strats)
    {
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
    }

    public string? AskForFileToOpen(string filter)
    {
        var dialog = new OpenFileDialog { Filter = filter };
        // The file dialog takes its owner through a ShowDialog overload rather than through an
        // Owner property.
        var picked = Owner() is { } owner ? dialog.ShowDialog(owner) : dialog.ShowDialog();
        return picked == true ? dialog.FileName : null;
    }

    public bool Confirm(string title, string message, string confirmLabel) =>
        Show(new ConfirmDialog(title, message, confirmLabel));

    public string? AskForText(string title, string message, string initial = "")
    {
        var dialog = new TextPromptDialog(title, message, initial);
        return Show(dialog) ? dialog.Value : null;
    }

    public async Task<StratPickerEntry?> PickStratAsync()
    {
        // The list is loaded before the window opens, so it shows filled.
        var viewModel = new StratPickerViewModel(_strats);
        // ConfigureAwait(true) resumes on the UI thread, where the dialog window has to be created
        // and shown.
        await viewModel.LoadAsync().ConfigureAwait(true);
        var dialog = new StratPickerDialog(viewModel);
        return Show(dialog) ? dialog.Chosen : null;
    }

    private static bool Show(Window dialog)
    {
        dialog.Owner = Owner();
        // FindResource throws when the key is missing, so every dialog shown here depends on the
        // application defining this style.
        dialog.Style = (Style)Application.Current.FindResource("ChromedWindowStyle");
        return dialog.ShowDialog() == true;
    }

    /// <summary>
    /// Returns null when there is no application, or while the main window is not yet visible.
    /// </summary>
    private static Window? Owner() =>
        Application.Current?.MainWindow is { IsVisible: true } window ? window : null;
}

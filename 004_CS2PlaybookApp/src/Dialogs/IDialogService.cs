namespace CS2Playbook.App.Dialogs;

/// <summary>
/// The modal questions view models ask the player, so they stay free of windows (<see cref="DialogService"/>).
/// </summary>
public interface IDialogService
{
    /// <summary>The file the player picked, or null if he cancelled. <paramref name="filter"/> is a file-dialog filter ("Images|*.png").</summary>
    string? AskForFileToOpen(string filter);

    /// <summary>True when the player pressed the button labelled <paramref name="confirmLabel"/>.</summary>
    bool Confirm(string title, string message, string confirmLabel);

    /// <summary>The text typed in <see cref="TextPromptDialog"/>, or null if cancelled.</summary>
    string? AskForText(string title, string message, string initial = "");

    /// <summary>The strat chosen in <see cref="StratPickerDialog"/>, or null if cancelled.</summary>
    Task<StratPickerEntry?> PickStratAsync();
}

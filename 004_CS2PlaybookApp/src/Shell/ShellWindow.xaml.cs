using System.ComponentModel;
using System.Windows;

namespace CS2Playbook.App.Shell;

/// <summary>The main window; closing it is refused while the player keeps unsaved work.</summary>
public partial class ShellWindow : Window
{
    private readonly ShellViewModel _viewModel;

    public ShellWindow(ShellViewModel viewModel)
    {
        _viewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
        InitializeComponent();
        DataContext = viewModel;
    }

    protected override void OnClosing(CancelEventArgs e)
    {
        e.Cancel = !_viewModel.ConfirmClose();
        base.OnClosing(e);
    }
}

using System.Windows;

namespace CS2Playbook.App.Startup;

/// <summary>Shown while <see cref="StartupOrchestrator"/> runs; App closes it once the shell is up.</summary>
public partial class SplashWindow : Window
{
    public SplashWindow(SplashViewModel viewModel)
    {
        ArgumentNullException.ThrowIfNull(viewModel);
        InitializeComponent();
        DataContext = viewModel;
    }
}

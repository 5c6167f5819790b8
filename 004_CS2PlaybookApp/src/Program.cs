using Velopack;
using Velopack.Windows;

namespace CS2Playbook.App;

/// <summary>
/// Hand-rolled entry point so that <see cref="VelopackApp"/> can claim control of
/// the process before the WPF application starts. Velopack must run before any
/// other work; for ordinary launches it returns immediately.
/// </summary>
public static class Program
{
    /// <summary>
    /// WPF requires the entry thread to be single-threaded apartment.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        // Velopack runs first because install, uninstall and update hooks may end the process
        // here; an ordinary launch falls through to start WPF.
        VelopackApp.Build()
            .OnAfterUpdateFastCallback(v =>
            {
                // Force-refresh the start-menu shortcut after an update.
                new Shortcuts(Velopack.Locators.VelopackLocator.Current).CreateShortcutForThisExe(ShortcutLocation.StartMenu);
            })
            .Run();

        // InitializeComponent loads App.xaml resources, which a hand-written Main must call
        // itself.
        var app = new App();
        app.InitializeComponent();
        app.Run();
    }
}

using System.Diagnostics;
using System.Windows;
using CS2Playbook.Core.Crash;

namespace CS2Playbook.App.Dialogs;

/// <summary>
/// Montre un rapport de plantage déjà enregistré : le texte de l'issue, à copier ou à ouvrir sur GitHub.
/// </summary>
public partial class CrashReportDialog : Window
{
    private readonly CrashReport _report;

    public CrashReportDialog(CrashReport report)
    {
        _report = report ?? throw new ArgumentNullException(nameof(report));
        InitializeComponent();
        SummaryText.Text = $"{report.ExceptionType}: {report.Message}";
        DetailsBox.Text = report.BuildMarkdownPayload();
    }

    private void OnCopy(object sender, RoutedEventArgs e) => Clipboard.SetText(DetailsBox.Text);

    /// <summary>Opens the prefilled new-issue page in the browser, as the AutoOpenGitHub mode does.</summary>
    private void OnOpenIssue(object sender, RoutedEventArgs e) =>
        Process.Start(new ProcessStartInfo { FileName = _report.GetGitHubIssueWebUrl(), UseShellExecute = true });
}

using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;

namespace CS2Playbook.App.Startup;

/// <summary>The splash screen's text and progress, fed by the orchestrator's <see cref="StartupStatus"/> reports.</summary>
public sealed class SplashViewModel : ObservableObject
{
    private string _message = string.Empty;
    private double _progress;
    private bool _isIndeterminate = true;

    public string Version => AppVersion.Current;

    public string Message
    {
        get => _message;
        private set => SetProperty(ref _message, value);
    }

    /// <summary>From 0 to 1.</summary>
    public double Progress
    {
        get => _progress;
        private set => SetProperty(ref _progress, value);
    }

    /// <summary>True while the step has no count.</summary>
    public bool IsIndeterminate
    {
        get => _isIndeterminate;
        private set => SetProperty(ref _isIndeterminate, value);
    }

    public void Report(StartupStatus status)
    {
        ArgumentNullException.ThrowIfNull(status);

        Message = LocalizationManager.Instance[status.MessageKey];
        IsIndeterminate = status.Total == 0;
        Progress = status.Total == 0 ? 0 : (double)status.Completed / status.Total;
    }
}

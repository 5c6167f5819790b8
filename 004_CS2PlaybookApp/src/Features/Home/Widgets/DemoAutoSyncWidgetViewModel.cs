using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>
/// Dashboard widget for demo auto-sync: shows whether CS2 demos are being imported automatically
/// (<see cref="IDemoAutoSyncService"/>) and when the last demo arrived, with a button to turn
/// watching on or off.
/// </summary>
public sealed class DemoAutoSyncWidgetViewModel : HomeWidget
{
    private readonly IDemoAutoSyncService _autoSync;

    public DemoAutoSyncWidgetViewModel(IDemoAutoSyncService autoSync, DateTimeOffset? lastImport)
    {
        _autoSync = autoSync ?? throw new ArgumentNullException(nameof(autoSync));
        LastImport = lastImport;
        ToggleCommand = new SimpleCommand(_ =>
        {
            // The branch reads the service's current state on each click, so the button follows
            // the service even if something else started or stopped it.
            if (_autoSync.IsEnabled)
            {
                _autoSync.Stop();
            }
            else
            {
                _autoSync.Start();
            }

            // IsEnabled and StatusText are computed from the service, so without these
            // notifications the binding keeps showing the old state after Start or Stop.
            OnPropertyChanged(nameof(IsEnabled));
            OnPropertyChanged(nameof(StatusText));
        });
    }

    public override HomeWidgetType Type => HomeWidgetType.DemoAutoSync;

    public override string Title => LocalizationManager.Instance["Home_Widget_DemoAutoSync_Title"];

    public SimpleCommand ToggleCommand { get; }

    public bool IsEnabled => _autoSync.IsEnabled;

    public DateTimeOffset? LastImport { get; }

    public string StatusText =>
        LocalizationManager.Instance[IsEnabled ? "Home_Widget_DemoAutoSync_Watching" : "Home_Widget_DemoAutoSync_Stopped"];

    /// <summary>
    /// With no import, a fixed localized string is shown in place of a date.
    /// </summary>
    public string LastImportText => LastImport is { } last
        ? string.Format(LocalizationManager.Instance.CurrentCulture, LocalizationManager.Instance["Home_Widget_DemoAutoSync_LastImport_Format"], last.LocalDateTime.ToString("d MMM", LocalizationManager.Instance.CurrentCulture))
        : LocalizationManager.Instance["Home_Widget_DemoAutoSync_NoImport"];

    /// <summary>
    /// The most recent import timestamp in <paramref name="matches"/>, or <c>null</c> if there are
    /// none. Expects newest-first ordering and so reads the first element.
    /// </summary>
    public static DateTimeOffset? LastImportOf(IReadOnlyList<Match> matches)
    {
        ArgumentNullException.ThrowIfNull(matches);
        // The first element is taken as the newest, so an oldest-first list would report the
        // oldest match instead.
        return matches.Count == 0 ? null : matches[0].PlayedAt;
    }
}

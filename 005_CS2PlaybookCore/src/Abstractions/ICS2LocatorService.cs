namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Each Find method returns null when the item cannot be located, so callers must handle a missing
/// install.
/// </summary>
public interface ICS2LocatorService
{
    string? FindCS2ExecutablePath();
    string? FindCS2ReplaysDirectory();
    string? FindCS2ConfigDirectory();

    /// <summary>
    /// Whether a <c>cs2.exe</c> process is currently alive. Lets callers route
    /// "Practice this lineup" through the already-running game's console
    /// instead of relaunching CS2.
    /// </summary>
    bool IsCS2Running();
}

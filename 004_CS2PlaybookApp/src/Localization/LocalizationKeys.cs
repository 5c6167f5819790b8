/*
 * Holds the Stats screen's resource keys as constants built with nameof, so a typo in a key fails
 * to compile instead of finding no string; renaming a constant also changes its key, so the
 * matching resource entry must be renamed with it.
 */
namespace CS2Playbook.App.Localization;

/// <summary>
/// Keys of the Stats screen's strings that its code reads by constant; each key's value is its own name.
/// </summary>
public static class LocalizationKeys
{
    public const string Stats_ImportFilter = nameof(Stats_ImportFilter);
    public const string Stats_Subtitle_Count = nameof(Stats_Subtitle_Count);
    /// <summary>
    /// The status keys are sorted by ordinal character order, capitals before lower case, which is
    /// why Imported follows ImportFailed.
    /// </summary>
    public const string Stats_Status_ImportFailed = nameof(Stats_Status_ImportFailed);
    public const string Stats_Status_Imported = nameof(Stats_Status_Imported);
    public const string Stats_Status_ImportingProgress = nameof(Stats_Status_ImportingProgress);
    public const string Stats_Status_MatchNotFound = nameof(Stats_Status_MatchNotFound);
    public const string Stats_Status_RefreshFailed = nameof(Stats_Status_RefreshFailed);
    public const string Stats_Status_RefreshNeedsCodes = nameof(Stats_Status_RefreshNeedsCodes);
    public const string Stats_Status_RefreshQueued = nameof(Stats_Status_RefreshQueued);
    public const string Stats_Status_RefreshRefused = nameof(Stats_Status_RefreshRefused);
    public const string Stats_Status_RefreshRestored = nameof(Stats_Status_RefreshRestored);
    public const string Stats_Status_RefreshUpToDate = nameof(Stats_Status_RefreshUpToDate);
    public const string Stats_Status_Refreshing = nameof(Stats_Status_Refreshing);
}

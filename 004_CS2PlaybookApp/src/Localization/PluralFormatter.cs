namespace CS2Playbook.App.Localization;

/// <summary>
/// Picks the right plural form for a count instead of forcing an "s" on French or English.
/// The 0 form exists so an empty list never reads "0 requests".
/// </summary>
public static class PluralFormatter
{
    /// <summary>
    /// Negative counts fall to the many form, so the many resource must carry a {0} placeholder; 5
    /// with "{0} requests" gives "5 requests".
    /// </summary>
    public static string Format(int count, string noneKey, string oneKey, string manyKey) =>
        count switch
        {
            0 => LocalizationManager.Instance[noneKey],
            1 => LocalizationManager.Instance[oneKey],
            _ => string.Format(LocalizationManager.Instance.CurrentCulture, LocalizationManager.Instance[manyKey], count),
        };
}

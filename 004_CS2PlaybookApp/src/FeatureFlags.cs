namespace CS2Playbook.App;

/// <summary>
/// Centralised feature flags for the App. Flip a flag and rebuild to
/// hide the corresponding surface — useful when a feature is partially
/// shipped or pulled from a release.
/// </summary>
public static class FeatureFlags
{
    /// <summary>
    /// Demo Review feature. Currently disabled.
    /// </summary>
    public static bool DemoReview => false;
}

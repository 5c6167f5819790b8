namespace CS2Playbook.Core.Themes;

/// <summary>The theme codes <see cref="Settings.PlaybookSettings.Theme"/> holds.</summary>
public static class ThemeCodes
{
    public const string Dark = "dark";
    public const string Light = "light";
}

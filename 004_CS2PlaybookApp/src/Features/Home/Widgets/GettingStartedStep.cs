using CS2Playbook.App.Localization;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>One step of the getting-started checklist: its label key, whether it is done, and the module that does it.</summary>
public sealed record GettingStartedStep(string Key, bool IsDone, string ModuleId)
{
    public string Label => LocalizationManager.Instance[Key];
}

using CS2Playbook.App.Localization;

namespace CS2Playbook.App.Features.Home;

/// <summary>
/// An empty card's call to action: the message, the button's caption (both localization keys) and
/// the module the button opens.
/// </summary>
public sealed record HomeEmptyCall(string MessageKey, string ActionKey, string ModuleId)
{
    public string Message => LocalizationManager.Instance[MessageKey];

    public string ActionLabel => LocalizationManager.Instance[ActionKey];
}

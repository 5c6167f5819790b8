using System.Windows.Data;
using System.Windows.Markup;

namespace CS2Playbook.App.Localization;

/// <summary>
/// Binds a string to LocalizationManager's indexer so the UI updates live when the active culture changes.
/// </summary>
[MarkupExtensionReturnType(typeof(string))]
public sealed class TrExtension : MarkupExtension
{
    public string Key { get; set; } = string.Empty;

    public TrExtension()
    {
    }

    public TrExtension(string key) => Key = key;

    /// <summary>
    /// Built as a real Binding on the singleton rather than a one-time string, so each label
    /// re-reads when the culture raises "Item[]".
    /// </summary>
    public override object? ProvideValue(IServiceProvider? serviceProvider) =>
        new Binding($"[{Key}]")
        {
            Source = LocalizationManager.Instance,
            Mode = BindingMode.OneWay,
        }.ProvideValue(serviceProvider);
}

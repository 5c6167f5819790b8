/*
 * A window for a page's window.open: it hosts its own WebView2 on the shared browser environment,
 * sized and placed as the page asked when it gave a size or position. The title follows the page
 * and the window closes when the page calls window.close.
 */
using Microsoft.Web.WebView2.Core;

namespace FaceitHub;

/// <summary>FACEIT sayfasının açtığı açılır pencere.</summary>
public sealed class PopupForm : Form
{
    public Microsoft.Web.WebView2.WinForms.WebView2 Web { get; } = new() { Dock = DockStyle.Fill };

    public PopupForm(Form owner, CoreWebView2WindowFeatures features)
    {
        Owner = owner;
        Icon = owner.Icon;
        Text = "NAYS Hub";
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = features.HasSize ? new Size((int)features.Width, (int)features.Height) : new Size(900, 700);
        if (features.HasPosition)
        {
            StartPosition = FormStartPosition.Manual;
            Location = new Point((int)features.Left, (int)features.Top);
        }
        Controls.Add(Web);
    }

    public async Task InitAsync(CoreWebView2Environment env)
    {
        await Web.EnsureCoreWebView2Async(env);
        var core = Web.CoreWebView2;
        core.DocumentTitleChanged += (_, _) => Text = string.IsNullOrWhiteSpace(core.DocumentTitle) ? "NAYS Hub" : core.DocumentTitle;
        core.WindowCloseRequested += (_, _) => Close();
    }
}

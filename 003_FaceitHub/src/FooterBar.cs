/*
 * The main window's bottom bar: one line with the memory figures that MainForm measures every few
 * seconds (app and browser, the voice client, and their sum), drawn in the theme's muted colour.
 */
namespace FaceitHub;

/// <summary>Alt çubuk: RAM göstergesi.</summary>
public sealed class FooterBar : Control
{
    private string _text = "RAM ölçülüyor…";

    public bool Dark { get; set { field = value; BackColor = value ? ColorTranslator.FromHtml("#1a1a1d") : ColorTranslator.FromHtml("#e4e4e7"); Invalidate(); } }

    public FooterBar()
    {
        Dock = DockStyle.Bottom;
        Height = this.ToDeviceUnits(24);
        Font = new Font("Segoe UI", 8.5f);
        Dark = true;
    }

    /// <summary>MB cinsinden: uygulama + tarayıcı, TS3 ve toplam.</summary>
    public void SetRam(int appBrowserMb, int ts3Mb, int totalMb)
    {
        _text = $"RAM · Uygulama + tarayıcı: {appBrowserMb} MB · TS3: {ts3Mb} MB · Toplam: {totalMb} MB";
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        TextRenderer.DrawText(e.Graphics, _text, Font, new Rectangle(10, 0, Width - 20, Height),
            Dark ? ColorTranslator.FromHtml("#a1a1aa") : ColorTranslator.FromHtml("#5c5c66"), TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
    }
}

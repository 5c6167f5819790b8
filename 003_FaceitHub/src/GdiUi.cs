/*
 * Draws two GDI+ widgets onto a caller's Graphics: a circular level badge and a round avatar. Both
 * save the caller's smoothing mode, and the badge also saves its transform, then restore them
 * before returning, so they fit inside larger paint handlers. The badge maps the target rectangle
 * onto a 32-unit canvas and draws a progress arc whose sweep grows with level. The avatar chooses
 * between a cropped image, a colored initial and a placeholder silhouette; Hue and Hsl turn a
 * nickname into a stable gradient color.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace FaceitHub;

/// <summary>FACEIT seviye rozeti (GDI): seviye yayı ve rakamı; challenger ise kırmızı işaret çizilir.</summary>
public static class FaceitBadge
{
    /// <summary>
    /// Indexed directly by level, so slot 0 is never used and ColorOf clamps the level into 1–10
    /// first.
    /// </summary>
    private static readonly string[] Colors =
        ["", "#EEEEEE", "#1CE400", "#1CE400", "#FFC800", "#FFC800", "#FFC800", "#FFC800", "#FF6309", "#FF6309", "#FE1F00"];
    private static readonly Color Bg = Color.FromArgb(31, 31, 35), Track = Color.FromArgb(58, 58, 64),
        Ch = ColorTranslator.FromHtml("#FF2D4B");

    public static Color ColorOf(int level) => ColorTranslator.FromHtml(Colors[Math.Clamp(level, 1, 10)]);

    public static void Draw(Graphics g, Rectangle r, int level, bool challenger, FontFamily family)
    {
        var sm = g.SmoothingMode; var tf = g.Transform;
        g.SmoothingMode = SmoothingMode.AntiAlias;
        // Çizim 32 birimlik tuvale ölçeklenir.
        var s = r.Width / 32f;
        g.TranslateTransform(r.X, r.Y);
        g.ScaleTransform(s, s);
        using (var b = new SolidBrush(Bg)) g.FillEllipse(b, 0, 0, 32, 32);
        if (challenger)
        {
            // Challenger: iki yanda beşer kare, ortada bir çokgen ve altta bir çarpı.
            using (var b = new SolidBrush(Ch))
            {
                // side is 1 and then -1. The first pass places squares at 132, 156, 180, 204 and
                // 228 degrees; the mirrored pass uses 180 - rot, i.e. 48 down to -48.
                for (int side = 1; side >= -1; side -= 2)
                    for (int i = 0; i < 5; i++)
                    {
                        float rot = 132 + 24 * i, ang = side > 0 ? rot : 180 - rot;
                        var (cx, cy) = Pt(11.2f, ang);
                        var st = g.Save(); g.TranslateTransform(cx, cy); g.RotateTransform(side > 0 ? rot + 68 : ang - 68);
                        g.FillRectangle(b, -2.2f, -1.1f, 4.4f, 2.2f); g.Restore(st);
                    }
                g.FillPolygon(b, [new PointF(8.6f, 16.4f), new PointF(21.6f, 10.2f), new PointF(18.9f, 15.6f), new PointF(21.8f, 21.4f)]);
                using (var p = new Pen(Ch, 1.6f)) { g.DrawLine(p, 13.2f, 23.6f, 18.8f, 26.6f); g.DrawLine(p, 18.8f, 23.6f, 13.2f, 26.6f); }
            }
            // This early return must restore state itself, because the restore at the end of the
            // method is skipped.
            g.Transform = tf; g.SmoothingMode = sm;
            return;
        }
        level = Math.Clamp(level, 1, 10);
        var lc = ColorOf(level);
        var arc = new RectangleF(4.6f, 4.6f, 22.8f, 22.8f);
        // With y pointing down, the grey track runs clockwise from 135 to 405 degrees, leaving the
        // gap at the bottom.
        using (var p = new Pen(Track, 3.2f)) g.DrawArc(p, arc, 135, 270);
        // Seviye 1: yay yerine yayın başında döndürülmüş küçük bir kare; diğer seviyeler dolu yay.
        if (level == 1)
        {
            var (nx, ny) = Pt(11.4f, 135);
            var st = g.Save(); g.TranslateTransform(nx, ny); g.RotateTransform(45);
            using (var b = new SolidBrush(lc)) g.FillRectangle(b, -1.7f, -1.7f, 3.4f, 3.4f);
            g.Restore(st);
        }
        else using (var p = new Pen(lc, 3.2f)) g.DrawArc(p, arc, 135, 270 * (level - 1) / 9f);
        // Pixel-unit sizes scale with the transform; the two-digit 10 gets a smaller size to fit
        // inside the circle.
        using var f = new Font(family, level >= 10 ? 12.5f : 14f, FontStyle.Bold, GraphicsUnit.Pixel);
        using var b2 = new SolidBrush(lc);
        using var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        g.DrawString(level.ToString(), f, b2, new RectangleF(0, 0.6f, 32, 32), sf);
        g.Transform = tf; g.SmoothingMode = sm;
    }

    /// <summary>
    /// Converts an angle and radius to canvas coordinates around the center (16,16); because y
    /// points down, 90 degrees is straight down.
    /// </summary>
    private static (float X, float Y) Pt(float rad, float deg) { var (s, c) = MathF.SinCos(deg * MathF.PI / 180); return (16 + rad * c, 16 + rad * s); }

}

/// <summary>Avatar çemberi: resim varsa ortalanıp kırpılır, yoksa nick'in baş harfi renkli
/// gradyan dairede, nick de yoksa gri silüet.</summary>
public static class Avatar
{
    public static void Draw(Graphics g, Rectangle c, string? nick, Image? img, Font initialFont)
    {
        var sm = g.SmoothingMode;
        g.SmoothingMode = SmoothingMode.AntiAlias;
        using var path = new GraphicsPath();
        path.AddEllipse(c);
        if (img != null)
        {
            var st = g.Save();
            g.SetClip(path);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // Uses the largest centered square of the source: a 200x120 image uses the 120x120
            // region starting at x=40, so the picture fills the circle without stretching.
            var side = Math.Min(img.Width, img.Height);
            g.DrawImage(img, c,
                new Rectangle((img.Width - side) / 2, (img.Height - side) / 2, side, side),
                GraphicsUnit.Pixel);
            g.Restore(st);
        }
        else if (!string.IsNullOrEmpty(nick))
        {
            var hue = Hue(nick);
            // The gradient runs from the nickname's hue to a darker tone 40 degrees further round,
            // wrapping at 360.
            using var br = new LinearGradientBrush(c, Hsl(hue, .7, .52), Hsl((hue + 40) % 360, .7, .4), 45);
            g.FillEllipse(br, c);
            using var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using var f = new Font(initialFont.FontFamily, c.Height * .44f, FontStyle.Bold, GraphicsUnit.Pixel);
            using var tb = new SolidBrush(Color.White);
            g.DrawString(nick[..1].ToUpperInvariant(), f, tb,
                new RectangleF(c.X, c.Y + c.Height * .02f, c.Width, c.Height), sf);
        }
        else
        {
            using var b = new SolidBrush(Color.FromArgb(255, 58, 58, 64));
            g.FillEllipse(b, c);
            var st = g.Save();
            g.SetClip(path);
            using var fg = new SolidBrush(Color.FromArgb(255, 184, 184, 192)); // kişi silüeti, 24 birimlik ızgara
            // Silhouette shapes sit on a 24-unit grid scaled to the circle width; the body ellipse
            // reaches 28.5 units, and the clip trims it at the circle's edge.
            var u = c.Width / 24f;
            g.FillEllipse(fg, c.X + 8 * u, c.Y + 4.5f * u, 8 * u, 8 * u);
            g.FillEllipse(fg, c.X + 3.5f * u, c.Y + 14.5f * u, 17 * u, 14 * u);
            g.Restore(st);
        }
        g.SmoothingMode = sm;
    }

    /// <summary>Nick'ten 0-359 arası renk tonu.</summary>
    public static int Hue(string s) { int h = 0; foreach (var r in s.EnumerateRunes()) h = (h * 31 + r.ToString()[0]) % 360; return h; }

    /// <summary>
    /// HSL-to-RGB conversion: a is the chroma, x the middle component for the 60-degree sector, and
    /// m the lightness offset added to every channel. Example: Hsl(0, .7, .52) gives a=0.672, x=0,
    /// m=0.184, which is RGB 218, 47, 47.
    /// </summary>
    public static Color Hsl(int h, double s, double l)
    {
        var a = (1 - Math.Abs(2 * l - 1)) * s;
        var x = a * (1 - Math.Abs(h / 60.0 % 2 - 1));
        var m = l - a / 2;
        var (r, g, b) = h switch { < 60 => (a, x, 0.0), < 120 => (x, a, 0.0), < 180 => (0, a, x), < 240 => (0, x, a), < 300 => (x, 0, a), _ => (a, 0, x) };
        return Color.FromArgb((int)Math.Round((r + m) * 255), (int)Math.Round((g + m) * 255), (int)Math.Round((b + m) * 255));
    }

}

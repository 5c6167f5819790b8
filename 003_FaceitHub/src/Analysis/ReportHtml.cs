/*
 * Renders a match report as one self-contained HTML page string with an inline stylesheet. Render
 * writes, in order, the title block, optional metric cards, numbered findings with their fixes and
 * demo rounds, optional strengths, an optional key-value table and a timestamp footer. All report
 * text passes through E before insertion, while severity names and round numbers go in unencoded.
 * Colours come from CSS custom properties: a dark palette by default and a light one keyed on the
 * root's data-theme attribute.
 */
using System.Net;
using System.Text;

namespace FaceitHub.Analysis;

public static class ReportHtml
{
    /// <summary>
    /// HTML-encodes report text so characters such as &lt;, &gt; and &amp; display literally
    /// instead of being read as markup.
    /// </summary>
    private static string E(string s) => WebUtility.HtmlEncode(s);

    public static string Render(MatchReport r)
    {
        var sb = new StringBuilder();
        // Severity styles are keyed by the class names Kritik, Önemli and Küçük, so they apply
        // only when Severity.ToString() yields exactly those names; any other value keeps the
        // default blue left border and a plain tag. The light palette applies only when the root
        // element has data-theme="light", and the print rule switches to white backgrounds.
        sb.Append("<!DOCTYPE html><html lang=\"tr\"><head><meta charset=\"utf-8\"><title>Hata raporu</title><style>\n" +
":root{--bg:#161618;--card:#1e1e21;--line:#2e2e33;--text:#ededee;--muted:#a1a1aa;--acc:#ff5a1f;--k:#ff4d4f;--o:#ffa940;--s:#69b1ff;--ok:#52c41a;--tag:#2a2a2e;--kbg:#3a1414;--obg:#3a2a12;--sbg:#14243a;--okbg:#14241a;--okline:#1f3a27;--okt:#b7eb8f}\n" +
":root[data-theme=\"light\"]{--bg:#f2f2f4;--card:#ffffff;--line:#e2e2e6;--text:#1f1f23;--muted:#5c5c66;--acc:#ea5413;--k:#c42b2c;--o:#a86200;--s:#1f6fc4;--tag:#eeeef1;--kbg:#fde8e8;--obg:#fff1dc;--sbg:#e5f0fc;--okbg:#e9f7ec;--okline:#bfe5c8;--okt:#1d6b2f}\n" +
"*{box-sizing:border-box}body{margin:0;background:var(--bg);color:var(--text);font:15px/1.5 \"Segoe UI\",system-ui,sans-serif}\n" +
".wrap{max-width:980px;margin:0 auto;padding:28px 24px 60px}\n" +
"h1{font-size:26px;margin:0 0 4px}h2{font-size:17px;margin:32px 0 12px;color:var(--muted);text-transform:uppercase;letter-spacing:.06em}\n" +
".sub{color:var(--muted)}\n" +
".metrics{display:grid;grid-template-columns:repeat(auto-fill,minmax(150px,1fr));gap:10px;margin-top:20px}\n" +
".m{background:var(--card);border:1px solid var(--line);border-radius:10px;padding:12px 14px}\n" +
".m .l{color:var(--muted);font-size:12px;text-transform:uppercase;letter-spacing:.05em}.m .v{font-size:22px;font-weight:600}.m .h{color:var(--muted);font-size:12px}\n" +
".f{background:var(--card);border:1px solid var(--line);border-left:4px solid var(--s);border-radius:10px;padding:16px 18px;margin-bottom:12px}\n" +
".f.Kritik{border-left-color:var(--k)}.f.Önemli{border-left-color:var(--o)}\n" +
".f .top{display:flex;gap:10px;align-items:center;flex-wrap:wrap}.f h3{margin:0;font-size:17px;flex:1}\n" +
".tag{font-size:11px;font-weight:700;padding:2px 8px;border-radius:99px;text-transform:uppercase;letter-spacing:.05em;background:var(--tag);color:var(--muted)}\n" +
".sev.Kritik{background:var(--kbg);color:var(--k)}.sev.Önemli{background:var(--obg);color:var(--o)}.sev.Küçük{background:var(--sbg);color:var(--s)}\n" +
".detail{margin:10px 0 6px;font-weight:500}.why{color:var(--muted);margin:0 0 10px}\n" +
".fix{margin:0;padding-left:20px}.fix li{margin:3px 0}.fix li::marker{color:var(--acc)}\n" +
".rounds{margin-top:10px;font-size:13px;color:var(--muted)}.rounds b{color:var(--text)}\n" +
".ok{background:var(--okbg);border:1px solid var(--okline);border-radius:10px;padding:12px 16px;color:var(--okt)}.ok li{margin:2px 0}\n" +
"table{width:100%;border-collapse:collapse;background:var(--card);border-radius:10px;overflow:hidden}td{padding:8px 14px;border-bottom:1px solid var(--line)}td:first-child{font-weight:600}\n" +
".none{color:var(--muted)}\n" +
"@media print{body{background:#fff;color:#000}.m,.f,table{background:#fff;border-color:#ccc}}\n" +
"</style></head><body><div class=\"wrap\">");

        sb.Append($"<h1>{E(r.Title)}</h1><div class=\"sub\">{E(r.Subtitle)}</div>");

        if (r.Metrics.Count > 0)
        {
            sb.Append("<div class=\"metrics\">");
            // Each metric is a (label, value, hint) triple; a null hint omits the hint line
            // entirely rather than rendering an empty one.
            foreach (var (l, v, h) in r.Metrics)
                sb.Append($"<div class=\"m\"><div class=\"l\">{E(l)}</div><div class=\"v\">{E(v)}</div>{(h == null ? "" : "<div class=\"h\">" + E(h) + "</div>")}</div>");
            sb.Append("</div>");
        }

        sb.Append($"<h2>Düzeltmen gerekenler ({r.Findings.Count})</h2>");
        // The heading always shows the count, even zero, and an empty list adds a placeholder
        // line.
        if (r.Findings.Count == 0) sb.Append("<p class=\"none\">Belirgin bir hata bulunamadı. 👍</p>");
        int i = 1;
        foreach (var f in r.Findings)
        {
            // i++ numbers findings from 1 in list order; Severity is written raw as both a class
            // name and the visible label, which links each card to the severity rules in the
            // stylesheet.
            sb.Append($"<div class=\"f {f.Severity}\"><div class=\"top\"><h3>{i++}. {E(f.Title)}</h3>");
            sb.Append($"<span class=\"tag\">{E(f.Category)}</span><span class=\"tag sev {f.Severity}\">{f.Severity}</span></div>");
            sb.Append($"<p class=\"detail\">{E(f.Detail)}</p><p class=\"why\">{E(f.Why)}</p><ul class=\"fix\">");
            foreach (var x in f.Fix) sb.Append($"<li>{E(x)}</li>");
            sb.Append("</ul>");
            // Round numbers are deduplicated, sorted and capped at 15; e.g. 7, 3, 7, 12 prints as
            // 3, 7, 12.
            if (f.Rounds.Count > 0)
                sb.Append($"<div class=\"rounds\">Demoda izle: <b>round {string.Join(", ", f.Rounds.Distinct().OrderBy(x => x).Take(15))}</b></div>");
            sb.Append("</div>");
        }

        if (r.Strengths.Count > 0)
        {
            sb.Append("<h2>İyi yaptıkların</h2><ul class=\"ok\">");
            foreach (var s in r.Strengths) sb.Append($"<li>{E(s)}</li>");
            sb.Append("</ul>");
        }

        if (r.Extra.Count > 0)
        {
            // The table heading is picked by whether the title starts with "Demo", so the same
            // Extra pairs are labelled either as death locations or as per-map results.
            sb.Append($"<h2>{(r.Title.StartsWith("Demo") ? "En çok öldüğün yerler" : "Harita bazında")}</h2><table>");
            foreach (var (k, v) in r.Extra) sb.Append($"<tr><td>{E(k)}</td><td>{E(v)}</td></tr>");
            sb.Append("</table>");
        }

        // The timestamp is local time at render, not the report's own time, so rendering the same
        // report twice can give different footers.
        sb.Append($"<p class=\"sub\" style=\"margin-top:40px;font-size:12px\">NAYS Hub · {DateTime.Now:dd.MM.yyyy HH:mm}</p>");
        sb.Append("</div></body></html>");
        return sb.ToString();
    }
}

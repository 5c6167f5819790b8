/*
 * Listens to the social server's server-sent event stream for the signed-in user and turns each
 * data line into counters and events. Restart reads the decrypted token from AppConfig and starts
 * a background read loop tied to a fresh cancellation source. Stop cancels that loop, and Restart
 * always calls Stop first, so at most one loop is running. The loop reconnects with growing
 * delays; Handle dispatches each JSON payload by its type, and SetCounts raises CountsChanged only
 * when a counter actually changes.
 */
using System.IO;
using System.Net.Http.Headers;
using System.Text.Json;

namespace FaceitHub;

/// <summary>Sosyal sunucunun Server-Sent Events akışı: mesaj / arkadaşlık isteği /
/// destek yanıtı ve hesap olayları, okunmamış sayaçları.</summary>
public sealed class ChatEvents : IDisposable
{
    /// <summary>
    /// The timeout is infinite because the event response stays open indefinitely; a stalled
    /// connection is caught by the per-line idle timer instead.
    /// </summary>
    readonly HttpClient _http = new() { Timeout = Timeout.InfiniteTimeSpan };
    readonly AppConfig _cfg;
    readonly Func<string> _myNick;
    CancellationTokenSource? _cts;

    public int UnreadMessages { get; private set; }
    public int FriendRequests { get; private set; }
    public int Total => UnreadMessages + FriendRequests;
    public event Action? CountsChanged;
    public event Action<string, string>? Message;
    public event Action<string>? FriendRequest;
    public event Action? SupportReply;
    public event Action? Unauthorized;
    public event Action? AccountChanged;
    /// <summary>Sunucudan gelen ham olay (JSON).</summary>
    public event Action<string>? Raw;
    public int SupportReplies { get; private set; }
    /// <summary>Açık destek talebi sayısı (yönetici için).</summary>
    public int AdminOpen { get; private set; }

    public ChatEvents(AppConfig cfg, Func<string> myNick) { _cfg = cfg; _myNick = myNick; }

    /// <summary>Oturum değişince (giriş/çıkış): önceki akışı durdurup uygun olanı başlat.</summary>
    public void Restart()
    {
        Stop();
        var token = _cfg.SocialToken;
        // Without a stored token the counters are zeroed and no loop is started.
        if (token == null) { SetCounts(0, 0); return; }
        _cts = new CancellationTokenSource();
        // Fire-and-forget: the loop handles its own errors and ends once this token is cancelled.
        _ = RunAsync(_cfg.SocialServer.TrimEnd('/'), token, _cts.Token);
    }

    public void Stop()
    {
        // The field is cleared before cancelling, so a later Stop or Restart never touches the
        // disposed source again.
        var c = _cts; _cts = null;
        if (c == null) return;
        c.Cancel(); c.Dispose();
    }

    /// <summary>Akış kesilince 2 sn'den başlayıp 60 sn'ye kadar ikiye katlanan aralıklarla
    /// yeniden bağlanır; 70 sn boyunca hiç satır gelmezse bağlantı yenilenir.</summary>
    async Task RunAsync(string server, string token, CancellationToken ct)
    {
        int delay = 2000;
        while (!ct.IsCancellationRequested)
        {
            try
            {
                using var req = new HttpRequestMessage(HttpMethod.Get, server + "/api/events");
                req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                req.Headers.Accept.ParseAdd("text/event-stream");
                // ResponseHeadersRead returns as soon as the headers arrive, so the open body can
                // be read as a stream.
                using var res = await _http.SendAsync(req, HttpCompletionOption.ResponseHeadersRead, ct);
                if (res.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    SetCounts(0, 0);
                    Unauthorized?.Invoke();
                    return;   // geçersiz oturum: yeniden denenmez, yeni girişte Restart akışı başlatır
                }
                res.EnsureSuccessStatusCode();
                delay = 2000;   // başarılı bağlantıdan sonra bekleme süresi sıfırlanır
                using var stream = await res.Content.ReadAsStreamAsync(ct);
                using var reader = new StreamReader(stream);
                while (true)
                {
                    string? line;
                    // A linked source per line enforces a 70-second idle limit. Its cancellation
                    // is not the outer token, so it falls to the general catch, is logged and
                    // leads to a reconnect.
                    using (var idle = CancellationTokenSource.CreateLinkedTokenSource(ct))
                    {
                        idle.CancelAfter(TimeSpan.FromSeconds(70));
                        line = await reader.ReadLineAsync(idle.Token);
                    }
                    // End of stream leaves the read loop and waits out the delay before
                    // reconnecting, just like an error does.
                    if (line == null) break;
                    // Only data lines are used; other field lines and blank separators are
                    // ignored, and each data line must hold one complete JSON document.
                    if (line.StartsWith("data: ", StringComparison.Ordinal)) Handle(line[6..]);
                }
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested) { return; }
            catch (Exception ex) { Log.Write("Sohbet bağlantısı: " + ex.Message); }
            try { await Task.Delay(delay, ct); }
            catch (OperationCanceledException) { return; }
            // Delays run 2, 4, 8, 16 and 32 seconds, then stay capped at 60 until a successful
            // connection resets them.
            delay = Math.Min(delay * 2, 60000);
        }
    }

    void Handle(string json)
    {
        try
        {
            using var doc = JsonDocument.Parse(json);
            // A missing data or type property throws and the payload is logged and dropped. Raw
            // fires only after data is found, so payloads with unknown types still reach Raw.
            var d = doc.RootElement.GetProperty("data");
            Raw?.Invoke(json);
            switch (doc.RootElement.GetProperty("type").GetString())
            {
                case "counts":
                    // support and adminOpen are optional and default to 0, while messages and
                    // requests must be present as numbers.
                    var sup = d.TryGetProperty("support", out var sv) && sv.ValueKind == JsonValueKind.Number ? sv.GetInt32() : 0;
                    var admin = d.TryGetProperty("adminOpen", out var av) && av.ValueKind == JsonValueKind.Number ? av.GetInt32() : 0;
                    SetCounts(d.GetProperty("messages").GetInt32(), d.GetProperty("requests").GetInt32(), sup, admin);
                    break;
                case "support":
                    if (d.TryGetProperty("status", out var st) && st.GetString() == "answered") SupportReply?.Invoke();
                    break;
                case "message":
                    var from = d.GetProperty("from").GetString() ?? "";
                    // Messages sent from the user's own nickname, compared case-insensitively,
                    // raise no event.
                    if (string.Equals(from, _myNick(), StringComparison.OrdinalIgnoreCase)) break;
                    Message?.Invoke(from, d.GetProperty("text").GetString() ?? "");
                    break;
                case "account": AccountChanged?.Invoke(); break;
                // A deleted account raises the same event as a 401, but here the counters are kept
                // and the read loop keeps running.
                case "deleted": Unauthorized?.Invoke(); break;
                case "friend_request": FriendRequest?.Invoke(d.GetProperty("nickname").GetString() ?? ""); break;
            }
        }
        catch (Exception ex) { Log.Write("Sohbet olayı okunamadı: " + ex.Message); }
    }

    void SetCounts(int messages, int requests, int support = 0, int adminOpen = 0)
    {
        // All four values must match to skip, so any single change updates every counter and
        // raises exactly one CountsChanged.
        if (messages == UnreadMessages && requests == FriendRequests && support == SupportReplies && adminOpen == AdminOpen) return;
        UnreadMessages = messages; FriendRequests = requests; SupportReplies = support; AdminOpen = adminOpen;
        CountsChanged?.Invoke();
    }

    public void Dispose() { Stop(); _http.Dispose(); }
}

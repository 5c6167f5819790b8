namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// The app's two HTTP clients over one shared handler: <see cref="Ordinary"/> for short calls and
/// <see cref="Extended"/> for large uploads and downloads (matches, replays, tick artifacts, images).
/// </summary>
public sealed class PlaybookHttpClients
{
    public PlaybookHttpClients(HttpMessageHandler handler)
    {
        ArgumentNullException.ThrowIfNull(handler);
        Ordinary = new HttpClient(handler, disposeHandler: false) { Timeout = TimeSpan.FromSeconds(20) };
        Extended = new HttpClient(handler, disposeHandler: false) { Timeout = TimeSpan.FromMinutes(5) };
    }

    public HttpClient Ordinary { get; }

    public HttpClient Extended { get; }
}

using System.Net;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// Sits under every <see cref="PlaybookHttpClients"/> client: an authenticated (bearer) request the
/// server answers with 401 marks the <see cref="ServerSession"/> expired, a successful one marks it
/// valid. Requests without a bearer token (Steam, downloads) leave the session alone.
/// </summary>
public sealed class ExpiredSessionHandler : DelegatingHandler
{
    private readonly ServerSession _session;

    public ExpiredSessionHandler(ServerSession session, HttpMessageHandler innerHandler)
        : base(innerHandler)
    {
        _session = session ?? throw new ArgumentNullException(nameof(session));
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        if (string.Equals(request.Headers.Authorization?.Scheme, "Bearer", StringComparison.OrdinalIgnoreCase))
        {
            if (response.StatusCode == HttpStatusCode.Unauthorized)
                _session.MarkExpired();
            else if (response.IsSuccessStatusCode)
                _session.MarkValid();
        }
        return response;
    }
}

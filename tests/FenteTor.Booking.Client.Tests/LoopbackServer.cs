/*
 * Stands in for the booking service in client tests. The constructor finds a free loopback port,
 * starts an HttpListener on it, and runs a background loop that records each request and answers
 * it with the current Status and Reply. Tests change Status and Reply between calls, then read
 * Requests or Last once the client call has returned, and Client builds a client through
 * AddBookingClient aimed at the listener's address. Disposing closes the listener, which ends the
 * loop.
 */
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Extensions.DependencyInjection;

namespace FenteTor.Booking.Client.Tests;

/// <summary>
/// A listener on 127.0.0.1 that records each request and answers with the status and JSON last set.
/// </summary>
public sealed class LoopbackServer : IDisposable
{
    public sealed record Request(string Method, string Url, NameValueCollection Headers, string Body);

    private readonly HttpListener listener = new();

    public List<Request> Requests { get; } = new();
    public string Url { get; }
    public int Status { get; set; } = 200;
    public string Reply { get; set; } = "{}";

    public LoopbackServer()
    {
        // Port 0 lets the operating system choose a free port; the probe is then stopped so that
        // HttpListener can bind the same port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        listener.Prefixes.Add(Url);
        listener.Start();
        _ = Task.Run(ServeAsync);
    }

    /// <summary>
    /// Last throws when no request has arrived yet, because ^1 on an empty list is out of range.
    /// </summary>
    public Request Last => Requests[^1];

    public void AssertLast(string method, string url, string body = "")
    {
        Assert.Equal((method, url, body), (Last.Method, Last.Url, Last.Body));
    }

    /// <summary>The client as a caller gets it: registered with AddBookingClient and resolved.</summary>
    public IBookingApi Client(string? serviceKey = null) =>
        new ServiceCollection().AddBookingClient(Url, serviceKey)
            .BuildServiceProvider().GetRequiredService<IBookingApi>();

    private async Task ServeAsync()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            // Closing the listener makes the pending GetContextAsync fail with one of these
            // exceptions, which ends the loop without an error.
            try { context = await listener.GetContextAsync(); }
            catch (HttpListenerException) { return; }
            catch (ObjectDisposedException) { return; }
            using var reader = new StreamReader(context.Request.InputStream);
            Requests.Add(new Request(context.Request.HttpMethod, context.Request.RawUrl!,
                context.Request.Headers, await reader.ReadToEndAsync()));
            // Reply and Status are read for each request, so a change made between client calls
            // applies to the next one.
            var body = Encoding.UTF8.GetBytes(Reply);
            context.Response.StatusCode = Status;
            context.Response.ContentType = "application/json";
            await context.Response.OutputStream.WriteAsync(body);
            context.Response.Close();
        }
    }

    public void Dispose() => listener.Close();
}

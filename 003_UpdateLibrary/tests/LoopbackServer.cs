/*
 * Serves HTTP on a free loopback port and answers each request with the status and JSON body
 * returned by the test's function. Each request is recorded, with its method, path, body and
 * X-Session-Id header, before the function runs, so a test can inspect the request even if
 * answering it fails. Requests are handled one at a time in arrival order.
 */
using System.Net;
using System.Net.Sockets;

namespace UpdateLibrary.Tests;

public record ReceivedRequest(string Method, string Path, string Body, string? SessionId);

/// <summary>
/// An HTTP server on 127.0.0.1 that answers each request with what the test's function gives.
/// </summary>
public sealed class LoopbackServer : IDisposable
{
   private readonly HttpListener _listener = new();
   private readonly Func<ReceivedRequest, (int Status, string Body)> _answer;

   public LoopbackServer(Func<ReceivedRequest, (int Status, string Body)> answer)
   {
      _answer = answer;
      Address = new Uri($"http://127.0.0.1:{FreePort()}/");
      _listener.Prefixes.Add(Address.ToString());
      _listener.Start();
      _ = Task.Run(Serve);
   }

   public Uri Address { get; }

   public List<ReceivedRequest> Requests { get; } = new();

   /// <summary>An address on which nothing listens.</summary>
   public static Uri Closed() => new($"http://127.0.0.1:{FreePort()}/");

   /// <summary>
   /// Binding port 0 makes the operating system pick an unused port, which is read back and then
   /// released for HttpListener to use.
   /// </summary>
   private static int FreePort()
   {
      var socket = new TcpListener(IPAddress.Loopback, 0);
      socket.Start();
      var port = ((IPEndPoint)socket.LocalEndpoint).Port;
      socket.Stop();
      return port;
   }

   private async Task Serve()
   {
      while (_listener.IsListening)
      {
         HttpListenerContext context;
         try
         {
            context = await _listener.GetContextAsync();
         }
         catch (Exception) when (!_listener.IsListening)
         {
            return;
         }

         using var reader = new StreamReader(context.Request.InputStream);
         var request = new ReceivedRequest(context.Request.HttpMethod, context.Request.Url!.AbsolutePath,
            await reader.ReadToEndAsync(), context.Request.Headers["X-Session-Id"]);
         lock (Requests)
            Requests.Add(request);

         var (status, body) = _answer(request);
         context.Response.StatusCode = status;
         context.Response.ContentType = "application/json";
         var bytes = System.Text.Encoding.UTF8.GetBytes(body);
         await context.Response.OutputStream.WriteAsync(bytes);
         // Close sends the response, so the client's await completes.
         context.Response.Close();
      }
   }

   public void Dispose() => _listener.Close();
}

/*
 * Logs each outgoing HTTP call made through a client that uses this logger. Completed calls are
 * logged at Warning when the status code is 400 or above and at Debug otherwise. Calls that fail
 * without completing are logged at Error with their exception. No per-request state is kept: the
 * start hook returns null, so the context handed to the other two hooks is null and unused.
 */
using Microsoft.Extensions.Http.Logging;
using Microsoft.Extensions.Logging;

namespace UpdateLibrary.Logging;

public class HttpClientRequestLogger(
   ILogger<HttpClientRequestLogger> logger): IHttpClientLogger
{
   private ILogger<HttpClientRequestLogger> _logger = logger;

   public object? LogRequestStart(HttpRequestMessage request) => null;

   public void LogRequestStop(object? context, HttpRequestMessage request, HttpResponseMessage response, TimeSpan elapsed)
   {
      var statusCode = (int)response.StatusCode;

      // For example, a 404 goes to Warning and a 302 goes to Debug.
      if (statusCode >= 400)
         _logger.LogWarning("HTTP {Method} {Uri} responded {StatusCode} in {ElapsedMs:F1}ms",
            request.Method, request.RequestUri, statusCode, elapsed.TotalMilliseconds);
      else
         _logger.LogDebug("HTTP {Method} {Uri} responded {StatusCode} in {ElapsedMs:F1}ms",
            request.Method, request.RequestUri, statusCode, elapsed.TotalMilliseconds);
   }

   public void LogRequestFailed(object? context, HttpRequestMessage request, HttpResponseMessage? response, Exception exception, TimeSpan elapsed)
   {
      _logger.LogError(exception,
         "HTTP {Method} {Uri} failed after {ElapsedMs:F1}ms",
         request.Method, request.RequestUri, elapsed.TotalMilliseconds);
   }
}

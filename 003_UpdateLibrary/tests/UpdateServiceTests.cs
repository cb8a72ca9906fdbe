/*
 * Each test builds the update client as the caller does, with a named HttpClient whose BaseAddress
 * is a LoopbackServer. It then checks the JSON posted to /v1/update, the session header, the value
 * returned for success, API errors and network failure, and the log entries written by the request
 * logger.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using UpdateLibrary.Logging;
using UpdateLibrary.Models;
using UpdateLibrary.Services;

namespace UpdateLibrary.Tests;

/// <summary>
/// The update API's client, joined as its caller joins it: the named HttpClient "UpdateService"
/// with the request logger, a client id and a session id.
/// </summary>
public sealed class UpdateServiceTests : IDisposable
{
   /// <summary>
   /// This is handed to the constructor as its string argument, and the tests expect it in the
   /// X-Session-Id header.
   /// </summary>
   private const string SessionId = "session-1";
   /// <summary>
   /// These are the providers and servers that a test creates, all disposed after the test.
   /// </summary>
   private readonly List<IDisposable> _disposables = new();
   /// <summary>
   /// Every provider built in a test logs into this single provider, so entries from several
   /// UpdateService instances end up in one list.
   /// </summary>
   private readonly CapturingLoggerProvider _logs = new();

   /// <summary>
   /// ActivatorUtilities takes SessionId for the string parameter and resolves the other
   /// constructor parameters from the provider. Each call builds a new provider aimed at the given
   /// server.
   /// </summary>
   private Services.UpdateService CreateUpdateService(Uri server)
   {
      var services = new ServiceCollection();
      // The Debug minimum is needed, or the request logger's Debug entry for a status below 400
      // would never reach _logs.
      services.AddLogging(logging => logging.AddProvider(_logs).SetMinimumLevel(LogLevel.Debug));
      services.AddSingleton<HttpClientRequestLogger>();
      services.AddHttpClient("UpdateService", client => client.BaseAddress = server).AddLogger<HttpClientRequestLogger>();
      services.AddSingleton<IClientIdService, TestClientIdService>();
      var provider = services.BuildServiceProvider();
      _disposables.Add(provider);
      return ActivatorUtilities.CreateInstance<Services.UpdateService>(provider, SessionId);
   }

   private LoopbackServer Serve(Func<ReceivedRequest, (int Status, string Body)> answer)
   {
      var server = new LoopbackServer(answer);
      _disposables.Add(server);
      return server;
   }

   private static JsonElement Json(string body) => JsonDocument.Parse(body).RootElement;

   [Fact]
   public async Task CheckForUpdate_ReturnsTheApiAnswer_WhenAnUpdateIsAvailable()
   {
      var server = Serve(_ => (200, """{"updateAvailable":true,"isCriticalUpdate":true,"releaseNotes":"notes"}"""));

      var result = await CreateUpdateService(server.Address).CheckForUpdate(AppEnum.irSetupDiffer, "1.0.0");

      Assert.NotNull(result);
      Assert.True(result.UpdateAvailable);
      Assert.True(result.IsCriticalUpdate);
      Assert.Equal("notes", result.ReleaseNotes);
      // Exactly one request means a check never starts a download.
      var request = Assert.Single(server.Requests);
      Assert.Equal(("POST", "/v1/update", SessionId), (request.Method, request.Path, request.SessionId));
      var body = Json(request.Body);
      Assert.Equal("update_check", body.GetProperty("type").GetString());
      Assert.Equal("irSetupDiffer", body.GetProperty("appName").GetString());
      Assert.Equal("1.0.0", body.GetProperty("appVersion").GetString());
      Assert.Equal(TestClientIdService.Id, body.GetProperty("clientId").GetString());
   }

   [Fact]
   public async Task CheckForUpdate_ReturnsNull_WhenNoUpdateIsAvailable()
   {
      // A 200 answer with updateAvailable false still gives null.
      var server = Serve(_ => (200, """{"updateAvailable":false,"isCriticalUpdate":false}"""));

      Assert.Null(await CreateUpdateService(server.Address).CheckForUpdate(AppEnum.irSetupDiffer, "1.2.0"));
   }

   [Fact]
   public async Task CheckForUpdate_ReturnsNull_OnApiErrorStatus()
   {
      var server = Serve(_ => (404, """{"error":"unknown app"}"""));

      Assert.Null(await CreateUpdateService(server.Address).CheckForUpdate(AppEnum.irSetupDiffer, "1.0.0"));
      // NotFound is the HttpStatusCode name for 404.
      Assert.Contains(_logs.Entries, entry => entry.Level == LogLevel.Error && entry.Message.Contains("API error NotFound"));
   }

   [Fact]
   public async Task CheckForUpdate_ReturnsNull_OnNetworkFailure()
   {
      // Nothing listens on the closed port, so the request fails at the network level rather than
      // with a status.
      Assert.Null(await CreateUpdateService(LoopbackServer.Closed()).CheckForUpdate(AppEnum.irSetupDiffer, "1.0.0"));
      Assert.Contains(_logs.Entries, entry => entry.Level == LogLevel.Error && entry.Message.Contains("Update check for irSetupDiffer failed"));
   }

   [Fact]
   public async Task DownloadAndInstall_DownloadsTheInstallerToTheTempFolderAndStartsIt()
   {
      var fileName = $"setup-{Guid.NewGuid():N}.msi";
      // The variable is assigned after construction so that the POST's answer can build the
      // download address from server.Address.
      LoopbackServer server = null!;
      // Only the API call is a POST. Any other request, such as the GET for the file, receives the
      // installer text.
      server = Serve(request => request.Method == "POST"
         ? (200, $$"""{"downloadUrl":"{{server.Address}}files/{{fileName}}"}""")
         : (200, "installer"));

      var started = await CreateUpdateService(server.Address).DownloadAndInstall(AppEnum.irSetupDiffer, "1.0.0");

      Assert.True(started);
      // Requests are recorded in arrival order, so the POST comes first and the file GET second.
      var body = Json(server.Requests[0].Body);
      Assert.Equal(("update_download", "accept"), (body.GetProperty("type").GetString(), body.GetProperty("downloadAction").GetString()));
      Assert.Equal(("GET", $"/files/{fileName}"), (server.Requests[1].Method, server.Requests[1].Path));
      var downloaded = Path.Combine(Path.GetTempPath(), fileName);
      Assert.Equal("installer", File.ReadAllText(downloaded));
      File.Delete(downloaded);
   }

   [Fact]
   public async Task DownloadAndInstall_ReturnsFalse_OnApiErrorStatus()
   {
      var server = Serve(_ => (500, "{}"));

      Assert.False(await CreateUpdateService(server.Address).DownloadAndInstall(AppEnum.irSetupDiffer, "1.0.0"));
      // A single request shows that no file GET followed the failed POST.
      Assert.Single(server.Requests);
   }

   [Fact]
   public async Task DownloadCancelled_ReportsTheCancelToTheApi()
   {
      var server = Serve(_ => (200, """{"status":"cancelled"}"""));

      await CreateUpdateService(server.Address).DownloadCancelled(AppEnum.irSetupDiffer, "1.0.0");

      var body = Json(Assert.Single(server.Requests).Body);
      Assert.Equal(("update_download", "cancel"), (body.GetProperty("type").GetString(), body.GetProperty("downloadAction").GetString()));
   }

   [Fact]
   public async Task RequestLogger_LogsDebugBelow400_WarningFrom400_AndErrorOnFailure()
   {
      // The check's body contains "update_check" and gets 200. The cancel report's body does not
      // contain it, so it gets 400.
      var server = Serve(request => request.Body.Contains("update_check") ? (200, """{"updateAvailable":false}""") : (400, "{}"));
      var updateService = CreateUpdateService(server.Address);
      await updateService.CheckForUpdate(AppEnum.irSetupDiffer, "1.0.0");
      await updateService.DownloadCancelled(AppEnum.irSetupDiffer, "1.0.0");
      await CreateUpdateService(LoopbackServer.Closed()).CheckForUpdate(AppEnum.irSetupDiffer, "1.0.0");

      // A logger created as ILogger<T> is named after T's full type name, so this keeps only the
      // request logger's entries and drops UpdateService's own.
      var logged = _logs.Entries.Where(entry => entry.Category == typeof(HttpClientRequestLogger).FullName).ToList();
      // There is one entry per request, in order: 200 at Debug, 400 at Warning, and the failed
      // connection at Error.
      Assert.Equal(3, logged.Count);
      Assert.Equal(LogLevel.Debug, logged[0].Level);
      Assert.Contains("responded 200", logged[0].Message);
      Assert.Equal(LogLevel.Warning, logged[1].Level);
      Assert.Contains("responded 400", logged[1].Message);
      Assert.Equal(LogLevel.Error, logged[2].Level);
      Assert.Contains("failed after", logged[2].Message);
   }

   public void Dispose() => _disposables.ForEach(disposable => disposable.Dispose());

   /// <summary>
   /// Its constant Id is what the check test expects to find in the clientId field.
   /// </summary>
   private sealed class TestClientIdService : IClientIdService
   {
      public const string Id = "client-1";

      public string GetClientId() => Id;
   }
}

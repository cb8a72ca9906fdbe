/*
 * Drives an update endpoint by POSTing a JSON request tagged with app name, version, client id and
 * a request type, then acting on the reply. A check returns version info only when the reply
 * reports an available update. A download posts an accept, saves the installer from the returned
 * URL to the temp folder and launches it. A cancel posts a cancel. Each public method catches
 * exceptions, logs them and returns null, false or nothing instead of throwing. All HTTP goes
 * through the named "UpdateService" client, whose base address the relative "/v1/update" path
 * depends on.
 */
using System.Diagnostics;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using UpdateLibrary.Models;

namespace UpdateLibrary.Services;

public class UpdateService(
   IHttpClientFactory httpClientFactory,
   ILogger<UpdateService> logger,
   IClientIdService clientIdService,
   string sessionId) : IUpdateService
{
   private readonly IHttpClientFactory _httpClientFactory = httpClientFactory;
   private readonly ILogger<UpdateService> _logger = logger;
   private readonly IClientIdService _clientIdService = clientIdService;
   private readonly string _sessionId = sessionId;

   /// <summary>
   /// Case-insensitive matching lets a JSON field such as "updateAvailable" bind to
   /// UpdateAvailable. The options are shared as a static so each call reuses them.
   /// </summary>
   private static readonly JsonSerializerOptions JsonOptions = new() { PropertyNameCaseInsensitive = true };

   public async Task<VersionInfo?> CheckForUpdate(AppEnum app, string currentVersion, CancellationToken cancellationToken = default)
   {
      try
      {
         var request = new UpdateRequest
         {
            AppName = app.ToString(),
            AppVersion = currentVersion,
            ClientId = _clientIdService.GetClientId(),
            Type = "update_check"
         };
         var response = await PostUpdate<UpdateCheckResponse>(request, cancellationToken);
         // A null response, from an API error or an empty body, fails this pattern and counts as
         // no update.
         var update = response is { UpdateAvailable: true };

         _logger.LogInformation("Checking for updates for {App}. Update available: {UpdateAvailable}", app, update);

         if (update)
         {
            return new VersionInfo
            {
               UpdateAvailable = response!.UpdateAvailable,
               IsCriticalUpdate = response.IsCriticalUpdate,
               ReleaseNotes = response.ReleaseNotes,
            };
         }

         // Null stands for both "no update" and "check failed", so callers cannot tell the two
         // apart.
         return null;
      }
      catch (Exception ex)
      {
         _logger.LogError(ex, "Update check for {App} failed", app);
         return null;
      }
   }

   public async Task<bool> DownloadAndInstall(AppEnum app, string currentVersion, CancellationToken cancellationToken = default)
   {
      try
      {
         var request = new UpdateRequest
         {
            AppName = app.ToString(), 
            Type = "update_download",
            ClientId = _clientIdService.GetClientId(),
            AppVersion = currentVersion,
            DownloadAction = "accept"
         };
         var response = await PostUpdate<UpdateDownloadResponse>(request, cancellationToken);
         var path = await DownloadFile(response.DownloadUrl, cancellationToken);

         _logger.LogInformation("Requesting download for {App}. Download successful: {DownloadSuccessful}.", app, !string.IsNullOrWhiteSpace(path));

         // True only means an installer process was started, not that installation finished.
         return StartInstallation(path);
      }
      catch (Exception ex)
      {
         _logger.LogError(ex, "Failed to download and install update for {App}", app);
         return false;
      }
   }

   public async Task DownloadCancelled(AppEnum app, string currentVersion, CancellationToken cancellationToken = default)
   {
      try
      {
         var request = new UpdateRequest
         {
            AppName = app.ToString(),
            Type = "update_download",
            ClientId = _clientIdService.GetClientId(),
            AppVersion = currentVersion,
            DownloadAction = "cancel"
         };
         _logger.LogInformation("reporting download cancelled for {App}", app);
         // The reply is read as JsonElement because only sending the report matters, not the
         // content of the reply.
         await PostUpdate<JsonElement>(request, cancellationToken);
      }
      catch (Exception ex)
      {
         _logger.LogWarning(ex, "failed to report download cancelled for {App}", app);
      }
   }

   private async Task<T?> PostUpdate<T>(UpdateRequest request, CancellationToken cancellationToken)
   {
      var client = _httpClientFactory.CreateClient("UpdateService");
      using var httpRequest = new HttpRequestMessage(HttpMethod.Post, "/v1/update");
      // Each request gets a fresh correlation id, while the session id stays the same for every
      // call made by this instance.
      httpRequest.Headers.Add("X-Correlation-Id", Guid.NewGuid().ToString());
      httpRequest.Headers.Add("X-Session-Id", _sessionId);
      httpRequest.Content = JsonContent.Create(request);
      using var response = await client.SendAsync(httpRequest, cancellationToken);
      // A non-success status does not throw here. The body is logged and default is returned,
      // which is null for reference types.
      if (!response.IsSuccessStatusCode)
      {
         var body = await response.Content.ReadAsStringAsync(cancellationToken);
         _logger.LogError("API error {StatusCode} for {Type}: {Body}", response.StatusCode, request.Type, body);
         return default;
      }
      return await response.Content.ReadFromJsonAsync<T>(JsonOptions, cancellationToken);
   }

   private async Task<string> DownloadFile(string downloadUrl, CancellationToken cancellationToken)
   {
      var client = _httpClientFactory.CreateClient("UpdateService");
      
      _logger.LogInformation("downloading update installer");

      using var response = await client.GetAsync(downloadUrl, cancellationToken);
      // A non-2xx status throws here, and DownloadAndInstall's catch turns that into false.
      response.EnsureSuccessStatusCode();

      var fileName = Path.GetFileName(new Uri(downloadUrl).LocalPath);
      var downloadPath = Path.Combine(Path.GetTempPath(), fileName);

      // The using declaration closes the file when this method returns, so it is complete and
      // unlocked before StartInstallation opens it.
      using var fileStream = new FileStream(downloadPath, FileMode.Create, FileAccess.Write);
      await response.Content.CopyToAsync(fileStream, cancellationToken);

      _logger.LogInformation("download complete: {DownloadPath}", downloadPath);
      return downloadPath;
   }

   private static bool StartInstallation(string downloadPath)
   {
      // Shell execution opens the file through the OS file association. Process.Start returns null
      // when no new process was started.
      var installProcess = Process.Start(new ProcessStartInfo { FileName = downloadPath, UseShellExecute = true });
      return installProcess != null;
   }
}

/*
 * Checks a release server for a newer version of an app, and can download and launch that
 * version's installer. GetLatestVersionInfo fetches and deserializes the app's versionInfo.json
 * from the configured base address. IsNewVersionAvailable compares that version with the caller's
 * version by semantic-version precedence. InstallNewVersion fetches the same info, downloads the
 * installer into the temp folder and starts it through the shell. All requests share one
 * HttpClient, which Dispose releases.
 */
using System.Diagnostics;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Semver;
using UpdateLibrary.Models;

namespace UpdateLibrary;

public interface IUpdateService
{
    Task<VersionInfo?> IsNewVersionAvailable(AppEnum app, string semVersion, CancellationToken cancellationToken = default);
    Task<bool> InstallNewVersion(AppEnum app, CancellationToken cancellationToken = default);
}

public class UpdateService : IUpdateService, IDisposable
{
    private const string Releases = "https://updates.example/releases";
    private const string VersionInfoFile = "versionInfo.json";

    private readonly HttpClient _httpClient;
    private readonly ILogger<UpdateService> _logger;
    private readonly JsonSerializerOptions _jsonOptions;
    /// <summary>
    /// Base address that GetLatestVersionInfo extends with the app name and the version file name.
    /// </summary>
    private readonly string _releases;
    /// <summary>
    /// Set by Dispose(true), so a second call does not dispose the client again.
    /// </summary>
    private bool _disposed;

    /// <param name="releases">Base address of the releases; the default is the public one.</param>
    public UpdateService(ILogger<UpdateService> logger, string releases = Releases)
    {
        _logger = logger;
        _releases = releases;
        // One client, owned by this instance, serves every request until Dispose.
        _httpClient = new HttpClient();

        // Configure JSON serialization to be case-insensitive
        _jsonOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase
        };
    }

    public async Task<VersionInfo?> IsNewVersionAvailable(AppEnum app, string currentAppVersion, CancellationToken cancellationToken = default)
    {
        var latestVersionInfo = await GetLatestVersionInfo(app, cancellationToken);
        if (latestVersionInfo == null)
        {
            return null;
        }

        // Parsing happens outside any try, so a malformed version string from the server or the
        // caller throws to the caller.
        var latestVersion = SemVersion.Parse(latestVersionInfo.Version);
        var currentVersion = SemVersion.Parse(currentAppVersion);        
         // Precedence ignores build metadata. For example, latest 1.2.0 against current 1.1.5 is
         // positive, so the info is returned. 1.2.0+b2 against 1.2.0 gives 0, which returns null.
         int compareResult = SemVersion.ComparePrecedence(latestVersion, currentVersion);

        _logger.LogDebug("Comparing versions: latest {latest} vs current {current}, result: {CompareResult}", latestVersion, currentVersion, compareResult);
                
        return compareResult > 0
            ? latestVersionInfo // New version available
            : null; // no new version available
    }

    public async Task<bool> InstallNewVersion(AppEnum app, CancellationToken cancellationToken = default)
    {
        // Any exception from fetching, downloading or starting is logged here and reported as
        // false.
        try
        {
            // Get the latest version info
            var latestVersionInfo = await GetLatestVersionInfo(app, cancellationToken);

            // Download the installer
            var installerPath = await DownloadFile(latestVersionInfo, cancellationToken);

            // Launch the installer
            return StartInstallation(installerPath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to download new version for app {App}", app);
            return false;
        }
    }

    private static bool StartInstallation(string downloadPath)
    {
        var psi = new ProcessStartInfo
        {
            FileName = downloadPath,
            UseShellExecute = true
        };

        // Start returns null when no new process was started, which this method reports as false.
        return Process.Start(psi) != null;
    }

    private async Task<string> DownloadFile(VersionInfo latestVersionInfo, CancellationToken cancellationToken)
    {
        try
        {
            _logger.LogInformation("Downloading new version from: {DownloadUrl}", latestVersionInfo.DownloadUrl);

            // Get the HTTP response first
            using var response = await _httpClient.GetAsync(latestVersionInfo.DownloadUrl, cancellationToken);
            // A non-success status throws before any file is created.
            response.EnsureSuccessStatusCode();

            // Get the filename from the download url
            var fileName = Path.GetFileName(latestVersionInfo.DownloadUrl.LocalPath);

            // Get the full path
            var installerPath = Path.Combine(Path.GetTempPath(), fileName);

            // Create the file and copy the content
            using var fileStream = new FileStream(installerPath, FileMode.Create, FileAccess.Write);
            // FileMode.Create replaces an earlier file of the same name in the temp folder, so
            // repeated downloads of one installer reuse its path.
            await response.Content.CopyToAsync(fileStream, cancellationToken);

            _logger.LogInformation("Successfully downloaded new version to: {DownloadPath}", installerPath);

            return installerPath;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error downloading file from {DownloadUrl}", latestVersionInfo.DownloadUrl);
            // Rethrown after logging so that InstallNewVersion's catch turns it into false.
            throw;
        }
    }

    private async Task<VersionInfo?> GetLatestVersionInfo(AppEnum app, CancellationToken cancellationToken = default)
    {
        try
        {
            // Gets for example, <Releases>/appName/versionInfo.json
            var uriBuilder = new UriBuilder(_releases);
            // Appends to any path already in the base address. For example, a base path of
            // /releases and app App1 give /releases/App1/versionInfo.json, using the enum member's
            // name.
            uriBuilder.Path += $"/{app}/{VersionInfoFile}";
            var versionInfoUrl = uriBuilder.Uri;

            _logger.LogDebug("Fetching version info from: {Url}", versionInfoUrl);

            using var response = await _httpClient.GetAsync(versionInfoUrl, cancellationToken);
            response.EnsureSuccessStatusCode();

            var content = await response.Content.ReadAsStringAsync(cancellationToken);
            // Property names match case-insensitively. A JSON body of null yields a null result.
            var versionInfo = JsonSerializer.Deserialize<VersionInfo>(content,  _jsonOptions);

            _logger.LogDebug("Successfully retrieved version info: {Name} v{Version}", versionInfo?.Name, versionInfo?.Version);
            
            return versionInfo;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unexpected error occurred while fetching version info");
            // Network, status and JSON failures all become null, which IsNewVersionAvailable
            // returns as no new version.
            return null;
        }
    }

    private SemVersion LatestAppVersion(List<string> appList)
    {
        SemVersion latestVersion = new SemVersion(0);

        foreach (var app in appList)
        {
            var splitted = app.Split('_');
            if (splitted.Length >= 2)
            {
                latestVersion = SemVersion.Parse(splitted[1].Substring(0, splitted[1].IndexOf('.')));
            }
        }
        return latestVersion;
    }

    private async Task<string> GetManifest(AppEnum app, CancellationToken cancellationToken)
    {
        return "";
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Only the managed client is released, and only on the first call with disposing set to
        // true.
        if (!_disposed && disposing)
        {
            _httpClient?.Dispose();
           
            _disposed = true;
        }
    }
}

// Stand-in for the update server that UpdateLibrary talks to, which this machine cannot reach:
// the releases files (GET /releases/{app}/versionInfo.json and the installer) and the update API
// (POST /v1/update). Every answer is computed from the release data in releases/{app}/release.json.
// Start: dotnet run --project stubs/UpdateServer -- --urls http://127.0.0.1:5080
using Semver;

var app = WebApplication.Create(args);
var releasesFolder = Path.Combine(AppContext.BaseDirectory, "releases");

Release? FindRelease(string appName)
{
   var file = Path.Combine(releasesFolder, appName, "release.json");
   return File.Exists(file)
      ? System.Text.Json.JsonSerializer.Deserialize<Release>(File.ReadAllText(file), System.Text.Json.JsonSerializerOptions.Web)
      : null;
}

string InstallerUrl(HttpRequest request, string appName, Release release) =>
   $"{request.Scheme}://{request.Host}/releases/{appName}/{release.Installer}";

app.MapGet("/releases/{appName}/versionInfo.json", (string appName, HttpRequest request) =>
   FindRelease(appName) is { } release
      ? Results.Json(new
      {
         name = appName,
         version = release.Version,
         downloadUrl = InstallerUrl(request, appName, release),
         isCriticalUpdate = release.IsCritical,
         releaseNotes = release.ReleaseNotes
      })
      : Results.NotFound());

app.MapGet("/releases/{appName}/{file}", (string appName, string file) =>
   FindRelease(appName) is { } release && file == release.Installer
      ? Results.File(Path.Combine(releasesFolder, appName, file), "application/octet-stream")
      : Results.NotFound());

app.MapPost("/v1/update", (UpdateRequest update, HttpRequest request) =>
{
   if (FindRelease(update.AppName) is not { } release)
      return Results.NotFound(new { error = $"unknown app {update.AppName}" });

   switch (update.Type, update.DownloadAction)
   {
      case ("update_check", _):
         if (!SemVersion.TryParse(update.AppVersion, SemVersionStyles.Strict, out var current))
            return Results.BadRequest(new { error = $"not a version: {update.AppVersion}" });
         var latest = SemVersion.Parse(release.Version, SemVersionStyles.Strict);
         return Results.Json(new
         {
            updateAvailable = SemVersion.ComparePrecedence(latest, current) > 0,
            isCriticalUpdate = release.IsCritical,
            releaseNotes = release.ReleaseNotes
         });
      case ("update_download", "accept"):
         return Results.Json(new { downloadUrl = InstallerUrl(request, update.AppName, release) });
      case ("update_download", "cancel"):
         return Results.Json(new { status = "cancelled" });
      default:
         return Results.BadRequest(new { error = $"unknown request {update.Type}/{update.DownloadAction}" });
   }
});

app.Run();

record Release(string Version, string ReleaseNotes, bool IsCritical, string Installer);

record UpdateRequest(string AppName, string AppVersion, string ClientId, string Type, string? DownloadAction);

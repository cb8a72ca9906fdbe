// Does the caller's part for UpdateLibrary: registers the named HttpClient "UpdateService", a client
// id, a session id and console logging, creates both UpdateService classes and runs one action.
// Usage: <server address> <check|install|cancel|releases-check|releases-install> <app> <current version>
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using UpdateLibrary.Logging;
using UpdateLibrary.Models;
using UpdateLibrary.Services;

if (args.Length != 4)
{
   Console.Error.WriteLine("usage: <server address> <check|install|cancel|releases-check|releases-install> <app> <current version>");
   return 2;
}

var server = new Uri(args[0]);
var action = args[1];
// Enum.Parse also takes a number, which names an app the server does not know.
var app = Enum.Parse<AppEnum>(args[2], ignoreCase: true);
var currentVersion = args[3];

var services = new ServiceCollection();
services.AddLogging(logging => logging.AddSimpleConsole(options => options.SingleLine = true).SetMinimumLevel(LogLevel.Debug));
services.AddSingleton<HttpClientRequestLogger>();
services.AddHttpClient("UpdateService", client => client.BaseAddress = server).AddLogger<HttpClientRequestLogger>();
services.AddSingleton<IClientIdService, MachineClientIdService>();

var provider = services.BuildServiceProvider();
var updateService = ActivatorUtilities.CreateInstance<UpdateLibrary.Services.UpdateService>(provider, Guid.NewGuid().ToString());
using var releasesService = ActivatorUtilities.CreateInstance<UpdateLibrary.UpdateService>(provider, new Uri(server, "releases").ToString());

object? result;
switch (action)
{
   case "check": result = await updateService.CheckForUpdate(app, currentVersion); break;
   case "install": result = await updateService.DownloadAndInstall(app, currentVersion); break;
   case "cancel": await updateService.DownloadCancelled(app, currentVersion); result = "reported"; break;
   case "releases-check": result = await releasesService.IsNewVersionAvailable(app, currentVersion); break;
   case "releases-install": result = await releasesService.InstallNewVersion(app); break;
   default:
      Console.Error.WriteLine($"unknown action {action}");
      return 2;
}

// Disposing the provider flushes the console log, so the result is printed last.
provider.Dispose();
Console.WriteLine($"{action} {app} {currentVersion}: {(result == null ? "no update" : JsonSerializer.Serialize(result))}");
return 0;

class MachineClientIdService : IClientIdService
{
   public string GetClientId() => Environment.MachineName;
}

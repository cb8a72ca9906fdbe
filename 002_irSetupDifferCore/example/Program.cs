// Does the app's part for the Core on the console: registers the services and one shared
// CarSetupViewModelCore as the app does, loads car 1 and car 2 ("file" or "live" each, from the
// arguments) and prints the comparison, then again with the filter on, then off.
// "file" asks for the .ibt file's path on standard input (the file picker's stand-in); the log
// goes to standard error.
using irSetupDiffer.Core.Contracts.Services;
using irSetupDiffer.Core.Services;
using irSetupDiffer.Core.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

if (args.Length != 2 || args.Any(source => source is not ("file" or "live")))
{
    Console.Error.WriteLine("usage: <file|live> <file|live>   (the sources of car 1 and car 2)");
    return 2;
}

var services = new ServiceCollection();
services.AddLogging(logging => logging.AddConsole(options => options.LogToStandardErrorThreshold = LogLevel.Trace));
services.AddSingleton<ICarSetupService, CarSetupService>();
services.AddSingleton<IConnectionMonitoringService, ConnectionMonitoringService>();
services.AddSingleton<CarSetupViewModelCore>();
using var provider = services.BuildServiceProvider();
var viewModel = provider.GetRequiredService<CarSetupViewModelCore>();

// Gives the connection monitor time for its first look at the simulator.
await Task.Delay(TimeSpan.FromSeconds(1));

for (var i = 0; i < 2; i++)
{
    var command = args[i] == "live" ? viewModel.LoadLiveCommand : viewModel.LoadFileCommand;
    await command.ExecuteAsync(viewModel.Car[i]);
}

void Print(string title)
{
    Console.WriteLine($"== {title}: CanLoadLive {viewModel.CanLoadLive}; car 1 \"{viewModel.Car[0].FileName}\", car 2 \"{viewModel.Car[1].FileName}\"; {viewModel.StatusText}");
    foreach (var row in viewModel.ComparisonData)
        Console.WriteLine($"{row.Parameter} | {row.Car1Data} | {row.Car2Data} | {row.DataDifference}");
}

Print("all rows");
viewModel.IsFilterEnabled = true;
Print("filter on");
viewModel.IsFilterEnabled = false;
Print("filter off");
return 0;

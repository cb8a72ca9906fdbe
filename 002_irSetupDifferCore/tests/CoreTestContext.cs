using System.Buffers.Binary;
using System.Text;
using irSetupDiffer.Core.Contracts.Services;
using irSetupDiffer.Core.Services;
using irSetupDiffer.Core.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using SVappsLAB.iRacingTelemetrySDK;

// The file picker reads the console and the live source is named by an environment variable,
// both shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace irSetupDiffer.Core.Tests;

/// <summary>
/// A folder for .ibt files, the live source pointed into it, and the services and the shared view
/// model joined as the app joins them.
/// </summary>
public sealed class CoreTestContext : IDisposable
{
    private readonly TextReader _consoleIn = Console.In;
    private ServiceProvider _provider;

    public CoreTestContext()
    {
        Environment.SetEnvironmentVariable(TelemetryClient<TelemetryData>.LiveFileVariable, LiveFile);
    }

    public string Folder { get; } = Directory.CreateTempSubdirectory("ibt-").FullName;

    public string LiveFile => Path.Combine(Folder, "live.ibt");

    public CarSetupViewModelCore CreateViewModel()
    {
        var services = new ServiceCollection();
        services.AddLogging();
        services.AddSingleton<ICarSetupService, CarSetupService>();
        services.AddSingleton<IConnectionMonitoringService, ConnectionMonitoringService>();
        services.AddSingleton<CarSetupViewModelCore>();
        _provider = services.BuildServiceProvider();
        return _provider.GetRequiredService<CarSetupViewModelCore>();
    }

    /// <summary>
    /// Writes an .ibt file: the irsdk header, then the session info with this car setup.
    /// </summary>
    public string WriteIbt(string name, string carSetupYaml, string sessionType = "Race")
    {
        var yaml = $"---\nSessionInfo:\n CurrentSessionNum: 1\n Sessions:\n - SessionType: Practice\n - SessionType: {sessionType}\nCarSetup:\n{carSetupYaml}...\n";
        var sessionInfo = Encoding.Latin1.GetBytes(yaml);
        var header = new byte[112];
        BinaryPrimitives.WriteInt32LittleEndian(header.AsSpan(0), 2);
        BinaryPrimitives.WriteInt32LittleEndian(header.AsSpan(12), 1);
        BinaryPrimitives.WriteInt32LittleEndian(header.AsSpan(16), sessionInfo.Length);
        BinaryPrimitives.WriteInt32LittleEndian(header.AsSpan(20), header.Length);
        var path = Path.Combine(Folder, name);
        File.WriteAllBytes(path, [.. header, .. sessionInfo]);
        return path;
    }

    /// <summary>
    /// What the file picker reads next: one path per line; an empty line cancels.
    /// </summary>
    public void PickerAnswers(params string[] lines) => Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));

    public static async Task WaitFor(Func<bool> condition)
    {
        for (var waited = 0; !condition() && waited < 5000; waited += 50)
            await Task.Delay(50);
    }

    public void Dispose()
    {
        _provider?.Dispose();
        Console.SetIn(_consoleIn);
        Environment.SetEnvironmentVariable(TelemetryClient<TelemetryData>.LiveFileVariable, null);
        Directory.Delete(Folder, true);
    }
}

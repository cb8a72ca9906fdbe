/*
 * These tests drive the shared view model through its commands, much as the page does. Each test
 * gets a fresh CoreTestContext, which writes .ibt files into a temporary folder, queues the
 * picker's answers on the console and points the live source at live.ibt in that folder. The tests
 * then assert on the cars, the comparison rows, the filter, the status text and CanLoadLive.
 */
using System.Globalization;
using irSetupDiffer.Core.Services;
using irSetupDiffer.Core.ViewModels;
using Microsoft.Extensions.Logging.Abstractions;

namespace irSetupDiffer.Core.Tests;

public sealed class CarSetupViewModelCoreTests : IDisposable
{
    /// <summary>
    /// The closing quotes sit one column left of the content, so every line keeps one leading
    /// space, which nests it under the CarSetup: key that WriteIbt writes first. Each value is
    /// paired with Car2Setup to hit one rule: a decimal, a signed value behind a letter, an
    /// explicit sign, a run with two dots, a word, an equal value, and a key that only car 1 has.
    /// </summary>
    private const string Car1Setup = """
         Tires:
          ColdPressure: 12.5 mm
         Chassis:
          ToeIn: L -3
          Camber: +0.5
          Spring: 1.2.3
          ArbSetting: Soft
          FuelLevel: 40.0 L
          Extra: 1
        """;

    private const string Car2Setup = """
         Tires:
          ColdPressure: 10 mm
         Chassis:
          ToeIn: L 2
          Camber: -0.5
          Spring: 1
          ArbSetting: Medium
          FuelLevel: 40.0 L
        """;

    /// <summary>
    /// xUnit builds one instance of the class per test, so each test gets its own folder and
    /// provider, and Dispose below undoes the console and environment changes.
    /// </summary>
    private readonly CoreTestContext _context = new();

    /// <summary>
    /// Both paths are queued before the two loads. Each LoadFileCommand call reads the next line,
    /// so car 1 gets car1.ibt and car 2 gets car2.ibt. The appended newline ends the last setup
    /// line before the "..." that WriteIbt adds.
    /// </summary>
    private async Task<CarSetupViewModelCore> LoadBothCars(CarSetupViewModelCore viewModel = null)
    {
        viewModel ??= _context.CreateViewModel();
        _context.PickerAnswers(_context.WriteIbt("car1.ibt", Car1Setup + "\n"), _context.WriteIbt("car2.ibt", Car2Setup + "\n"));
        await viewModel.LoadFileCommand.ExecuteAsync(viewModel.Car[0]);
        await viewModel.LoadFileCommand.ExecuteAsync(viewModel.Car[1]);
        return viewModel;
    }

    /// <summary>
    /// ToDictionary throws on a repeated Parameter, so any test that uses this also checks that
    /// each parameter appears in only one row.
    /// </summary>
    private static Dictionary<string, object> Differences(CarSetupViewModelCore viewModel) =>
        viewModel.ComparisonData.ToDictionary(row => row.Parameter, row => row.DataDifference);

    [Fact]
    public async Task LoadFile_LoadsThePickedFileIntoThatCar()
    {
        var viewModel = _context.CreateViewModel();
        _context.PickerAnswers(_context.WriteIbt("car1.ibt", Car1Setup + "\n"));

        await viewModel.LoadFileCommand.ExecuteAsync(viewModel.Car[0]);

        Assert.Equal("car1.ibt", viewModel.Car[0].FileName);
        // This is the seven leaves under Tires and Chassis in Car1Setup, one parameter each.
        Assert.Equal(7, viewModel.Car[0].SetupParameters.Count);
        var row = viewModel.ComparisonData.Single(row => row.Parameter == "Chassis.ToeIn");
        Assert.Equal(("L -3", ""), (row.Car1Data, row.Car2Data));
        Assert.Equal("", viewModel.Car[1].FileName);
    }

    [Fact]
    public async Task LoadLive_LoadsTheLiveSetupNamedBySessionTypeAndTime()
    {
        // The live file is written before the view model exists, so the monitor's first poll
        // already sees it. CurrentSessionNum 1 selects the second session in the written list,
        // which is Qualify; Practice is the first.
        _context.WriteIbt("live.ibt", Car2Setup + "\n", sessionType: "Qualify");
        var viewModel = _context.CreateViewModel();

        await viewModel.LoadLiveCommand.ExecuteAsync(viewModel.Car[1]);

        // The pattern is the session type, two spaces, a hyphen, a space and an h:mm:ss or
        // hh:mm:ss time.
        Assert.Matches(@"^Qualify  - \d{1,2}:\d\d:\d\d", viewModel.Car[1].FileName);
        Assert.Contains(viewModel.Car[1].SetupParameters, parameter => parameter.Name == "Chassis.Spring" && parameter.Value == "1");
    }

    [Fact]
    public async Task LoadLive_LeavesTheSideEmpty_WhenNoSessionInfoComesWithinTheTimeout()
    {
        // No live.ibt is written, so no session info can arrive.
        var viewModel = _context.CreateViewModel();
        var stopwatch = System.Diagnostics.Stopwatch.StartNew();

        await viewModel.LoadLiveCommand.ExecuteAsync(viewModel.Car[0]);

        // The load must wait at least 4.5 s before giving up and must finish within 8 s.
        Assert.InRange(stopwatch.Elapsed.TotalSeconds, 4.5, 8);
        Assert.Equal("", viewModel.Car[0].FileName);
        Assert.Empty(viewModel.Car[0].SetupParameters);
        Assert.True(viewModel.ShowEmptyState);
    }

    [Fact]
    public async Task Compare_GivesOneRowPerParameterWithTheDifferenceRules()
    {
        var viewModel = _context.CreateViewModel();
        Assert.True(viewModel.ShowEmptyState);

        await LoadBothCars(viewModel);

        // Seven is the six shared parameters plus Extra, which comes from car 1 alone.
        Assert.Equal("7 items shown", viewModel.StatusText);
        Assert.False(viewModel.ShowEmptyState);
        var differences = Differences(viewModel);
        // The first run of digits, dots and signs is the number; car 1 minus car 2.
        Assert.Equal(2.5, differences["Tires.ColdPressure"]);
        Assert.Equal(-5.0, differences["Chassis.ToeIn"]);
        Assert.Equal(1.0, differences["Chassis.Camber"]);
        // A run that does not parse, two words, equal numbers: no difference.
        Assert.Equal("", differences["Chassis.Spring"]);
        Assert.Equal("", differences["Chassis.ArbSetting"]);
        Assert.Equal("", differences["Chassis.FuelLevel"]);
        // A parameter only one car has: an empty cell and no difference.
        var extra = viewModel.ComparisonData.Single(row => row.Parameter == "Chassis.Extra");
        Assert.Equal(("1", "", ""), (extra.Car1Data, extra.Car2Data, extra.DataDifference));
    }

    [Fact]
    public async Task Filter_ShowsOnlyTheDifferingRows_AndAllRowsWhenTurnedOff()
    {
        var viewModel = await LoadBothCars();

        viewModel.IsFilterEnabled = true;
        // Only the three rows with a nonzero numeric difference remain, still in the order of the
        // setup text.
        Assert.Equal(["Tires.ColdPressure", "Chassis.ToeIn", "Chassis.Camber"], viewModel.ComparisonData.Select(row => row.Parameter));
        Assert.Equal("3 items shown", viewModel.StatusText);

        viewModel.IsFilterEnabled = false;
        Assert.Equal(7, viewModel.ComparisonData.Count);
        Assert.Equal("7 items shown", viewModel.StatusText);
    }

    [Fact]
    public async Task Compare_ReadsTheDecimalPoint_UnderACultureWithADecimalComma()
    {
        var culture = CultureInfo.CurrentCulture;
        // Under de-DE the comma is the decimal separator and the dot groups digits, so these
        // asserts hold only if the view model reads numbers with the dot as the decimal point.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            var differences = Differences(await LoadBothCars());

            Assert.Equal(2.5, differences["Tires.ColdPressure"]);
            Assert.Equal(1.0, differences["Chassis.Camber"]);
        }
        finally
        {
            // Restoring the culture keeps it from leaking into later tests, which run one after
            // another.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public async Task Filter_StaysApplied_WhenTheCarsAreLoadedWhileItIsOn()
    {
        var viewModel = _context.CreateViewModel();
        // The filter is switched on while both sides are still empty.
        viewModel.IsFilterEnabled = true;

        await LoadBothCars(viewModel);

        Assert.Equal(["Tires.ColdPressure", "Chassis.ToeIn", "Chassis.Camber"], viewModel.ComparisonData.Select(row => row.Parameter));
        Assert.Equal("3 items shown", viewModel.StatusText);
    }

    [Fact]
    public async Task CanLoadLive_FollowsTheSimulatorConnection()
    {
        var viewModel = _context.CreateViewModel();
        Assert.False(viewModel.CanLoadLive);

        _context.WriteIbt("live.ibt", Car1Setup + "\n");
        // WaitFor returns after 5 s without throwing, so the Assert that follows is what fails if
        // the state never changes.
        await CoreTestContext.WaitFor(() => viewModel.CanLoadLive);
        Assert.True(viewModel.CanLoadLive);

        // Removing the live file is what makes the monitor report a disconnect.
        File.Delete(_context.LiveFile);
        await CoreTestContext.WaitFor(() => !viewModel.CanLoadLive);
        Assert.False(viewModel.CanLoadLive);
    }

    [Fact]
    public async Task LoadFile_ChangesNothing_WhenThePickerIsCancelled()
    {
        var viewModel = await LoadBothCars();
        _context.PickerAnswers("");

        await viewModel.LoadFileCommand.ExecuteAsync(viewModel.Car[0]);

        Assert.Equal("car1.ibt", viewModel.Car[0].FileName);
        Assert.Equal(7, viewModel.ComparisonData.Count);
    }

    [Fact]
    public async Task LoadFile_KeepsTheSidesData_WhenLoadingFails()
    {
        var viewModel = await LoadBothCars();
        var parameters = viewModel.Car[0].SetupParameters;
        // This file was never written, so the load fails.
        _context.PickerAnswers(Path.Combine(_context.Folder, "missing.ibt"));

        await viewModel.LoadFileCommand.ExecuteAsync(viewModel.Car[0]);

        Assert.Equal("car1.ibt", viewModel.Car[0].FileName);
        // Assert.Same requires the very same list instance, so the failed load neither replaced
        // nor rebuilt it.
        Assert.Same(parameters, viewModel.Car[0].SetupParameters);
    }

    [Fact]
    public async Task CarSetupService_FlattensTheSetup_WithDotsListIndexesAndValuesAsWritten()
    {
        // The blank line before the closing quotes leaves a final newline, doing the work that the
        // appended "\n" does for the other setups.
        var path = _context.WriteIbt("flat.ibt", """
             Top: 1.50
             Chassis:
              Front:
               Note: "a: b"
             Wings: [ 5, 7 ]
             Corners:
             - Name: LF
             - Name: RF

            """);

        var info = await new CarSetupService(NullLogger<CarSetupService>.Instance).LoadAsync(path);

        Assert.Equal("flat.ibt", info.Source);
        // The expected values show that "1.50" stays as written, quotes are stripped from "a: b",
        // and both flow and block lists are indexed from 0.
        Assert.Equal(
            ["Top=1.50", "Chassis.Front.Note=a: b", "Wings[0]=5", "Wings[1]=7", "Corners[0].Name=LF", "Corners[1].Name=RF"],
            info.CarSetupParameters.Select(parameter => $"{parameter.Name}={parameter.Value}"));
    }

    public void Dispose() => _context.Dispose();
}

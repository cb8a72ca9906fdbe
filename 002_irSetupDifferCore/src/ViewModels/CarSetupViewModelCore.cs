using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using WinRT;
using irSetupDiffer.Core.Contracts.Services;

namespace irSetupDiffer.Core.ViewModels;

/// <summary>
/// A view model that gets wrapped by <see cref="CarSetupViewModel"/> (WinRT version)
/// </summary>
public partial class CarSetupViewModelCore : ObservableObject
{
    private readonly ILogger<CarSetupViewModelCore> _logger;
    private readonly ICarSetupService _carSetupService;
    private readonly IConnectionMonitoringService _connMonitoringService;
    private readonly DispatcherQueue _dispatcherQueue;

    /// <summary>
    /// Constructor
    /// </summary>
    public CarSetupViewModelCore(
        ILogger<CarSetupViewModelCore> logger,
        ICarSetupService carSetupService,
        IConnectionMonitoringService connMonitoringService)
    {
        _logger = logger;
        _carSetupService = carSetupService;
        _connMonitoringService = connMonitoringService;
        // Must be created on the UI thread. On a thread without a dispatcher queue this is null,
        // and the connection handler would then fail.
        _dispatcherQueue = DispatcherQueue.GetForCurrentThread();

        // Init ObservableCollection
        _comparisonData = new ObservableCollection<Models.ComparisonData>();

        // Subscribe to connection monitoring service changes
        _connMonitoringService.ConnectionStateChanged += OnConnectionStateChanged;

        // Initial state
        CanLoadLive = _connMonitoringService.IsConnectedLive;
    }

    /// <summary>
    /// Handler for connection state changes from the monitoring service
    /// </summary>
    private void OnConnectionStateChanged(bool isConnected)
    {
        // Ensure we're updating the UI-bound property on the UI thread
        _dispatcherQueue.TryEnqueue(() =>
        {
            CanLoadLive = isConnected;
        });
    }

    /// <summary>
    /// Gets a collection of CarSetup
    /// </summary>
    public CarSetupInfo[] Car { get; } = new CarSetupInfo[] { 
        new CarSetupInfo(), new CarSetupInfo()
    };

    /// <summary>
    /// Status indicating how many items are shown
    /// </summary>
    public string StatusText => $"{ComparisonData.Count} items shown";

    /// <summary>
    /// Show empty state based on if comparison data is present
    /// </summary>
    public bool ShowEmptyState => ComparisonData.Count == 0;

    /// <summary>
    /// Command for loading current connected iracing session data
    /// </summary>
    [RelayCommand]
    public async Task LoadLive(CarSetupInfo car)
    {
        var carSetupInfo = await _carSetupService.LoadAsync();

        // Replaces this side's list as a whole; the diff is then rebuilt from both sides.
        car.FileName = carSetupInfo.Source;
        car.SetupParameters = carSetupInfo.CarSetupParameters;
        UpdateComparisonData();
    }

    /// <summary>
    /// Command to load existing ibt file
    /// </summary>
    [RelayCommand]
    public async Task LoadFile(CarSetupInfo car)
    {
        try
        {
            var openPicker = new Windows.Storage.Pickers.FileOpenPicker
            {
                SuggestedStartLocation = Windows.Storage.Pickers.PickerLocationId.DocumentsLibrary
            };
            openPicker.FileTypeFilter.Add(".ibt");

            // Associate the picker with the current app window
            var hwnd = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
            // Desktop WinUI pickers have no window of their own, so without this handle
            // PickSingleFileAsync throws.
            WinRT.Interop.InitializeWithWindow.Initialize(openPicker, hwnd);

            var file = await openPicker.PickSingleFileAsync();

            if (file != null)
            {
                var carSetupInfo = await _carSetupService.LoadAsync(file.Path);
                car.FileName = carSetupInfo.Source;
                car.SetupParameters = carSetupInfo.CarSetupParameters;

                UpdateComparisonData();
            }
        }
        catch (Exception ex)
        {
            // Load failures are only logged; the side keeps its previous data.
            _logger.LogError(ex, $"Error loading IBT file");
        }
    }

    /// <summary>
    /// Command for filtering out diff values = 0
    /// </summary>
    [ObservableProperty]
    private bool _isFilterEnabled;

    partial void OnIsFilterEnabledChanged(bool value) => ApplyFiltering(value);

    private void ApplyFiltering(bool isFiltered)
    {
        if (!isFiltered)
        {
            // Filtering removes items from the collection itself, so turning it off must rebuild
            // from both cars.
            UpdateComparisonData();
        }
        else
        {
            // Get items that pass the filter into a new collection
            var filteredItems = ComparisonData
                .Where(item => 
                    !string.IsNullOrEmpty(item.DataDifference?.ToString()) && 
                    item.DataDifference.ToString() != "0" && 
                    item.DataDifference.ToString() != "N/A")
                .ToList();

            // Clear and repopulate the original collection reference
            // but don't invalidate the ItemsSource binding
            ComparisonData.Clear();
            foreach (var item in filteredItems)
            {
                ComparisonData.Add(item);
            }
        }

        // Both properties derive from Count and raise no notification of their own.
        OnPropertyChanged(nameof(StatusText));
        OnPropertyChanged(nameof(ShowEmptyState));
    }

    /// <summary>
    /// Whether a live session is connected and can be loaded
    /// </summary>
    [ObservableProperty]
    public bool _canLoadLive;

    /// <summary>
    /// Setup up diff comparison data
    /// </summary>
    [ObservableProperty]
    public ObservableCollection<Models.ComparisonData> _comparisonData;

    /// <summary>
    /// Runs only when the collection instance is replaced, not on Add or Clear, so those paths
    /// raise the notifications themselves.
    /// </summary>
    partial void OnComparisonDataChanged(ObservableCollection<Models.ComparisonData> value)
    {
        OnPropertyChanged(nameof(StatusText));
        OnPropertyChanged(nameof(ShowEmptyState));
    }

    /// <summary>
    /// Builds one row per parameter name across both cars. A name found on only one side shows an
    /// empty cell on the other, and a name repeated within one car keeps its last value. With the
    /// filter on, only the differing rows are kept.
    /// </summary>
    private void UpdateComparisonData()
    {
        // Calculate diffs
        var groupedByName = new Dictionary<string, object[]>();
        foreach (var carSetup in Car)
        {
            foreach (var carSetupParameter in carSetup.SetupParameters)
            {

                if (!groupedByName.ContainsKey(carSetupParameter.Name))
                {
                    groupedByName[carSetupParameter.Name] = new object[] { null, null };
                }

                var tempParamList = groupedByName[carSetupParameter.Name];
                // Reference check: the column is chosen by which array slot holds this instance.
                if (carSetup == Car[0])
                {
                    tempParamList[0] = carSetupParameter.Value;
                }
                else
                {
                    tempParamList[1] = carSetupParameter.Value;
                }
            }
        }

        // Cleared and refilled rather than replaced, so the bound ItemsSource keeps the same
        // instance.
        ComparisonData.Clear();
        foreach (var param in groupedByName)
        {
            ComparisonData.Add(new Models.ComparisonData
            {
                Parameter = param.Key,
                Car1Data = param.Value[0] ?? string.Empty,
                Car2Data = param.Value[1] ?? string.Empty,
                DataDifference = CalcDifference(param.Value[0], param.Value[1]),
            });
        }

        if (IsFilterEnabled)
        {
            ApplyFiltering(true);
        }

        OnPropertyChanged(nameof(StatusText));
        OnPropertyChanged(nameof(ShowEmptyState));
    }

    /// <summary>
    /// Car 1 minus car 2, so 12.5 and 10 give 2.5. Equal numbers, a missing side, or two strings
    /// that are not both numeric give an empty string. Other mixes, such as a number and a
    /// non-numeric string, give "N/A".
    /// </summary>
    private object CalcDifference(object val1, object val2)
    {
        if (val1 == null && val2 == null) return string.Empty;
        if (val1 == null || val2 == null) return string.Empty;

        // Try to extract numeric values
        var num1 = ExtractNumericValue(val1);
        var num2 = ExtractNumericValue(val2);

        // If both can be numeric, calculate difference
        if (num1.HasValue && num2.HasValue)
        {
            double difference = num1.Value - num2.Value;
            // A zero difference becomes an empty string, which the filter treats as equal.
            return difference != 0 ? difference : string.Empty;
        }
        else if (val1 is string && val2 is string)
        {
            return string.Empty;
        }

        // For non-numeric types, return N/A
        return "N/A";
    }

    /// <summary>
    /// Only int, float, double and strings are read; any other type counts as non-numeric.
    /// </summary>
    private double? ExtractNumericValue(object value)
    {
        if (value is int intValue)
            return intValue;

        if (value is float floatValue)
            return floatValue;

        if (value is double doubleValue)
            return doubleValue;

        if (value is string stringValue)
            return ParseNumericFromString(stringValue);

        return null;
    }

    /// <summary>
    /// Takes the first run of digits, dots and signs: "12.5 mm" gives 12.5 and "L -3" gives -3. A
    /// run that does not parse, such as "1.2.3", gives null.
    /// </summary>
    private double? ParseNumericFromString(string input)
    {
        if (string.IsNullOrWhiteSpace(input))
            return null;

        // Extracts numeric characters (digits, decimal points, signs)
        string numericPart = string.Empty;
        foreach (char c in input)
        {
            if (char.IsDigit(c) || c == '.' || c == '-' || c == '+')
                numericPart += c;
            else if (!string.IsNullOrEmpty(numericPart))
                break; // Stop after first numeric segment
        }

        // The setup text always uses a dot, whatever the culture's decimal separator.
        return double.TryParse(numericPart, NumberStyles.Float, CultureInfo.InvariantCulture, out double result) ? result : null;
    }
}

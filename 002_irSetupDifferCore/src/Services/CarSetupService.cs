/*
 * Reads a car setup from a live telemetry session, or from an IBT file when a path is given, and
 * flattens it into a list of parameters with dotted keys and string values. LoadAsync creates a
 * telemetry client and races its monitor against a task that waits for session info. One
 * cancellation source handles both the five-second timeout and the stop signal once info arrives.
 * The setup object goes through a JSON round trip into a dictionary, which ProcessSetupData and
 * ProcessJsonElement walk recursively. A missing session, a missing setup or a processing error
 * yields an empty result.
 */
using irSetupDiffer.Core.Contracts.Services;
using irSetupDiffer.Core.Models;
using Microsoft.Extensions.Logging;
using SVappsLAB.iRacingTelemetrySDK;
using System.Text.Json;

namespace irSetupDiffer.Core.Services;

public class CarSetupService : ICarSetupService
{
    /// <summary>
    /// The same token stops both monitoring and the session wait, so a source that sends nothing
    /// ends the load after this many seconds.
    /// </summary>
    private const int CONNECTION_TIMEOUT_SECS = 5;

    private readonly ILogger<CarSetupService> _logger;
    private ITelemetryClient<TelemetryData> _client;
    private CancellationTokenSource _cancellationTokenSource;
    private Task _monitoringTask;
    private TelemetrySessionInfo _currentSessionInfo;
    private bool _disposed = false;

    public bool IsConnected => _client?.IsConnected ?? false;

    public CarSetupService(ILogger<CarSetupService> logger)
    {
        _logger = logger;
    }

    public async Task<CarSetupServiceInfo> LoadAsync(string filePath = null)
    {
        _logger.LogInformation("Loading car setup data [{source}]", string.IsNullOrWhiteSpace(filePath) ? "live" : filePath);

        var options = !string.IsNullOrWhiteSpace(filePath)
        ? new IBTOptions(filePath, int.MaxValue)
        : null;

        _client = TelemetryClient<TelemetryData>.Create(_logger, options);

        try
        {
            // The token source is stored in a field and replaced on each call.
            _cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(CONNECTION_TIMEOUT_SECS));

            TelemetrySessionInfo sessionInfo = null;

            var sessionReceiveTask = Task.Run(async () =>
            {
                // Cancelling after the first item stops the enumeration and the Monitor call, so
                // only the first session info is kept.
                await foreach (var info in _client.SessionData.WithCancellation(_cancellationTokenSource.Token))
                {
                    sessionInfo = info;
                    // We got the session info, we can cancel the monitoring
                    _cancellationTokenSource.Cancel();
                }
            }, _cancellationTokenSource.Token);

            // Wait for either the client to complete or to receive the session info or timeout
            await Task.WhenAny(_client.Monitor(_cancellationTokenSource.Token), sessionReceiveTask);

            // Task.WhenAny does not rethrow a cancellation or fault from either task, so success
            // is judged only by whether sessionInfo was set.
            if (sessionInfo != null)
            {
                if (sessionInfo.CarSetup != null)
                {
                    try
                    {
                        // Serializing and then deserializing into Dictionary<string, object> makes
                        // each top-level value a JsonElement, so the nested sections are walked by
                        // ProcessJsonElement.
                        var setupData = JsonSerializer.Deserialize<Dictionary<string, object>>(
                            JsonSerializer.Serialize(sessionInfo.CarSetup),
                            new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                        if (setupData != null)
                        {
                            string name = null;
                            if (string.IsNullOrWhiteSpace(filePath))
                            {
                                var time = DateTime.Now.ToString("h:mm:sstt");
                                // If CurrentSessionNum is out of range for Sessions, this indexing
                                // throws; the catch below logs it and the empty result is
                                // returned.
                                var type = sessionInfo.SessionInfo.Sessions[sessionInfo.SessionInfo.CurrentSessionNum].SessionType;
                                // The "h:mm:sstt" time gives names like "<type>  - 3:05:09PM".
                                name = $"{type}  - {time}";
                            }
                            else
                            {
                                name = Path.GetFileName(filePath);
                            }
                            var parameters = new List<CarSetupParameters>();
                            var model = new CarSetupServiceInfo(name, parameters);
                            ProcessSetupData(model.CarSetupParameters, setupData, string.Empty);
                            return model;
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, "Failed to process car setup data");
                    }
                }
                else
                {
                    _logger.LogWarning("Car setup data is null");
                }
            }
            else
            {
                _logger.LogWarning("Failed to receive session info within the timeout period");
            }

            // An empty name and an empty parameter list tell the caller that nothing was loaded.
            return new CarSetupServiceInfo("", new List<CarSetupParameters>());
        }
        finally
        {
            if (_client != null)
            {
                // Runs on the early return as well, so the client is released once the setup has
                // been copied out.
                await _client.DisposeAsync();
            }
        }
    }

    /// <summary>
    /// At the top level the prefix is empty, so keys have no leading dot. A key "B" under prefix
    /// "A" becomes "A.B". Values other than dictionaries and JsonElements are stored with ToString,
    /// and a null value becomes "null".
    /// </summary>
    private void ProcessSetupData(List<CarSetupParameters> target, Dictionary<string, object> data, string prefix)
    {
        foreach (var kvp in data)
        {
            var key = string.IsNullOrEmpty(prefix) ? kvp.Key : $"{prefix}.{kvp.Key}";

            switch (kvp.Value)
            {
                case Dictionary<string, object> nestedDict:
                    ProcessSetupData(target, nestedDict, key);
                    break;

                case JsonElement jsonElement:
                    ProcessJsonElement(target, key, jsonElement);
                    break;

                default:
                    var stringValue = kvp.Value?.ToString() ?? "null";
                    target.Add(new CarSetupParameters(key, stringValue));
                    break;
            }
        }
    }

    /// <summary>
    /// Objects add ".name" to the key and arrays add "[i]" counting from 0, and only leaf values
    /// add entries, so an empty object or array adds nothing. For example, {"A":[1,2]} under key
    /// "S" gives "S.A[0]"=1 and "S.A[1]"=2.
    /// </summary>
    private void ProcessJsonElement(List<CarSetupParameters> target, string key, JsonElement element)
    {
        switch (element.ValueKind)
        {
            case JsonValueKind.Object:
                foreach (var property in element.EnumerateObject())
                {
                    var nestedKey = $"{key}.{property.Name}";
                    ProcessJsonElement(target, nestedKey, property.Value);
                }
                break;

            case JsonValueKind.Array:
                var index = 0;
                foreach (var item in element.EnumerateArray())
                {
                    var arrayKey = $"{key}[{index}]";
                    ProcessJsonElement(target, arrayKey, item);
                    index++;
                }
                break;

            case JsonValueKind.String:
                target.Add(new CarSetupParameters(key, element.GetString() ?? ""));
                break;

            case JsonValueKind.Number:
                // For numbers, ToString returns the raw JSON text, so a value such as "1.50" keeps
                // its original formatting.
                target.Add(new CarSetupParameters(key, element.ToString()));
                break;

            case JsonValueKind.True:
            case JsonValueKind.False:
                // bool.ToString stores these as "True" or "False".
                target.Add(new CarSetupParameters(key, element.GetBoolean().ToString()));
                break;

            case JsonValueKind.Null:
                target.Add(new CarSetupParameters(key, "null"));
                break;

            default:
                target.Add(new CarSetupParameters(key, element.ToString()));
                break;
        }
    }
}

/*
 * Creates the live telemetry client as soon as it is constructed, then starts two thread-pool
 * tasks: the client's Monitor loop and a poll that copies the client's IsConnected into
 * IsConnectedLive. The poll compares against the value it last stored, so ConnectionStateChanged
 * fires once per change rather than on every tick. IsConnectedLive starts false, so the first poll
 * raises the event only if the client is already connected. Dispose cancels the one token that the
 * poll and Monitor share, then blocks until the client has disposed.
 */
using irSetupDiffer.Core.Contracts.Services;
using Microsoft.Extensions.Logging;
using SVappsLAB.iRacingTelemetrySDK;

namespace irSetupDiffer.Core.Services;

/// <summary>
/// Watches the live telemetry client from the moment it is created, and raises
/// <see cref="ConnectionStateChanged"/> on a background thread each time the connection changes.
/// </summary>
public class ConnectionMonitoringService : IConnectionMonitoringService, IDisposable
{
    private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(250);

    private readonly ILogger<ConnectionMonitoringService> _logger;
    private readonly ITelemetryClient<TelemetryData> _client;
    private readonly CancellationTokenSource _cancellationTokenSource = new();

    public event Action<bool> ConnectionStateChanged;

    public bool IsConnectedLive { get; private set; }

    public ConnectionMonitoringService(ILogger<ConnectionMonitoringService> logger)
    {
        _logger = logger;
        _client = TelemetryClient<TelemetryData>.Create(logger);
        _ = Task.Run(() => _client.Monitor(_cancellationTokenSource.Token));
        _ = Task.Run(WatchConnectionAsync);
    }

    private async Task WatchConnectionAsync()
    {
        try
        {
            while (true)
            {
                var isConnected = _client.IsConnected;
                if (isConnected != IsConnectedLive)
                {
                    IsConnectedLive = isConnected;
                    _logger.LogInformation("Live session {State}", isConnected ? "connected" : "disconnected");
                    ConnectionStateChanged?.Invoke(isConnected);
                }
                // Cancelling the token during this wait throws OperationCanceledException, and the
                // catch below turns that into a quiet end of the loop.
                await Task.Delay(PollInterval, _cancellationTokenSource.Token);
            }
        }
        catch (OperationCanceledException)
        {
        }
    }

    public void Dispose()
    {
        _cancellationTokenSource.Cancel();
        _client.DisposeAsync().AsTask().Wait();
    }
}

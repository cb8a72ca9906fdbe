// Part of the stand-in for the SVappsLAB.iRacingTelemetrySDK package (see TelemetryClient.cs).
namespace SVappsLAB.iRacingTelemetrySDK;

public interface ITelemetryClient<T> : IAsyncDisposable
{
    /// <summary>
    /// Whether the source (the .ibt file or the running simulator) is being read.
    /// </summary>
    bool IsConnected { get; }

    /// <summary>
    /// The session info each time <see cref="Monitor"/> reads a new one.
    /// </summary>
    IAsyncEnumerable<TelemetrySessionInfo> SessionData { get; }

    /// <summary>
    /// Reads the source: an .ibt file to its end, the live simulator until cancelled.
    /// </summary>
    Task Monitor(CancellationToken cancellationToken);
}

namespace irSetupDiffer.Core.Contracts.Services;

/// <summary>
/// Tells whether the simulator is connected, and when that changes.
/// </summary>
public interface IConnectionMonitoringService
{
    event Action<bool> ConnectionStateChanged;

    bool IsConnectedLive { get; }
}

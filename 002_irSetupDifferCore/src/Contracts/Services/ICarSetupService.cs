using irSetupDiffer.Core.Services;

namespace irSetupDiffer.Core.Contracts.Services;

/// <summary>
/// Loads a car setup from an .ibt file, or from the live session when no path is given.
/// </summary>
public interface ICarSetupService
{
    bool IsConnected { get; }

    Task<CarSetupServiceInfo> LoadAsync(string filePath = null);
}

// Part of the stand-in for the SVappsLAB.iRacingTelemetrySDK package (see TelemetryClient.cs).
namespace SVappsLAB.iRacingTelemetrySDK;

/// <summary>
/// Makes a client read a recorded .ibt file instead of the running simulator.
/// </summary>
public record IBTOptions(string IbtFilePath, int PlayBackSpeedMultiplier);

// Part of the stand-in for the SVappsLAB.iRacingTelemetrySDK package (see TelemetryClient.cs).
namespace SVappsLAB.iRacingTelemetrySDK;

/// <summary>
/// The telemetry variables a client is made for; the Core reads none of them.
/// </summary>
public struct TelemetryData
{
}

// Part of the stand-in for the SVappsLAB.iRacingTelemetrySDK package (see TelemetryClient.cs).
namespace SVappsLAB.iRacingTelemetrySDK;

/// <summary>
/// The session-info YAML, read into the parts the Core uses; the YAML keys are the property names.
/// </summary>
public class TelemetrySessionInfo
{
    public SessionInfo SessionInfo { get; set; }

    /// <summary>
    /// The car setup as written: nested maps, lists and the values as text.
    /// </summary>
    public Dictionary<string, object> CarSetup { get; set; }
}

public class SessionInfo
{
    public int CurrentSessionNum { get; set; }

    public List<Session> Sessions { get; set; }
}

public class Session
{
    public string SessionType { get; set; }
}

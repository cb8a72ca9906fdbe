/*
 * Release data handed to callers: name, version, installer address, availability, criticality and
 * notes.
 */
namespace UpdateLibrary.Models;

public class VersionInfo
{
   public string Name { get; set; } = string.Empty;

   public string Version { get; set; } = string.Empty;

   public Uri? DownloadUrl { get; set; }

   public bool UpdateAvailable { get; set; }

   public bool IsCriticalUpdate { get; set; }

   public string? ReleaseNotes { get; set; }
}

/*
 * An update-check answer: whether an update is available, whether it is critical, and optional
 * release notes.
 */
namespace UpdateLibrary.Models;

public class UpdateCheckResponse
{
   public bool UpdateAvailable { get; set; }

   public bool IsCriticalUpdate { get; set; }

   public string? ReleaseNotes { get; set; }
}

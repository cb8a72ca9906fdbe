/*
 * The request body posted to the update API. The tests read it as camelCase JSON with its type and
 * download action.
 */
namespace UpdateLibrary.Models;

public class UpdateRequest
{
   public string AppName { get; set; } = string.Empty;

   public string AppVersion { get; set; } = string.Empty;

   public string ClientId { get; set; } = string.Empty;

   public string Type { get; set; } = string.Empty;

   public string? DownloadAction { get; set; }
}

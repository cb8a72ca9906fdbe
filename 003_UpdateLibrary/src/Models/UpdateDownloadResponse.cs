/*
 * A download answer holding the installer's address, which starts as an empty string.
 */
namespace UpdateLibrary.Models;

public class UpdateDownloadResponse
{
   public string DownloadUrl { get; set; } = string.Empty;
}

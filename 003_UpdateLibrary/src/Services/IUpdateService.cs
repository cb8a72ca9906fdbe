/*
 * Three calls on the update API for one app at its current version: check for an update, download
 * and install it, or report that a download was cancelled.
 */
using UpdateLibrary.Models;

namespace UpdateLibrary.Services;

public interface IUpdateService
{
   Task<VersionInfo?> CheckForUpdate(AppEnum app, string currentVersion, CancellationToken cancellationToken = default);

   Task<bool> DownloadAndInstall(AppEnum app, string currentVersion, CancellationToken cancellationToken = default);

   Task DownloadCancelled(AppEnum app, string currentVersion, CancellationToken cancellationToken = default);
}

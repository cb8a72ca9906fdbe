/*
 * Runs the releases-based UpdateService against a LoopbackServer that serves a versionInfo.json
 * file and an installer under /releases/irSetupDiffer/. The tests cover version comparison, the
 * null result when the server answers with an error, and the download into the temporary folder.
 */
using Microsoft.Extensions.Logging.Abstractions;
using UpdateLibrary.Models;

namespace UpdateLibrary.Tests;

/// <summary>
/// The releases-based UpdateService, pointed at a loopback server in place of the public releases.
/// </summary>
public sealed class ReleasesUpdateServiceTests
{
   private static LoopbackServer ServeRelease(string version, string fileName)
   {
      // The variable is assigned only after construction, but the lambda reads server.Address when
      // a request arrives, by which time the port is known.
      LoopbackServer server = null!;
      // There are three routes: versionInfo.json describing the release, the installer file with
      // the body "installer", and 404 for anything else.
      server = new(request => request.Path == "/releases/irSetupDiffer/versionInfo.json"
         ? (200, $$"""{"name":"irSetupDiffer","version":"{{version}}","downloadUrl":"{{server.Address}}releases/irSetupDiffer/{{fileName}}","releaseNotes":"notes"}""")
         : request.Path == $"/releases/irSetupDiffer/{fileName}" ? (200, "installer") : (404, "{}"));
      return server;
   }

   private static UpdateService CreateUpdateService(LoopbackServer server) =>
      new(NullLogger<UpdateService>.Instance, new Uri(server.Address, "releases").ToString());

   [Fact]
   public async Task IsNewVersionAvailable_ReturnsTheRelease_WhenItIsNewer()
   {
      using var server = ServeRelease("1.2.0", "setup.msi");
      using var updateService = CreateUpdateService(server);

      var release = await updateService.IsNewVersionAvailable(AppEnum.irSetupDiffer, "1.0.0");

      Assert.NotNull(release);
      Assert.Equal(("irSetupDiffer", "1.2.0", "notes"), (release.Name, release.Version, release.ReleaseNotes));
      Assert.Equal("/releases/irSetupDiffer/setup.msi", release.DownloadUrl!.AbsolutePath);
   }

   /// <summary>
   /// Each row expects: 1.10.0 is newer than 1.9.0 because the numbers are compared, not the text;
   /// a prerelease ranks below its release; build metadata is ignored, so the two are equal; and an
   /// older release is not newer.
   /// </summary>
   [Theory]
   [InlineData("1.10.0", "1.9.0", true)]
   [InlineData("1.2.0", "1.2.0", false)]
   [InlineData("1.2.0-beta.1", "1.2.0", false)]
   [InlineData("1.2.0+build.7", "1.2.0", false)]
   [InlineData("1.1.0", "1.2.0", false)]
   public async Task IsNewVersionAvailable_ComparesBySemverPrecedence(string released, string current, bool newer)
   {
      using var server = ServeRelease(released, "setup.msi");
      using var updateService = CreateUpdateService(server);

      Assert.Equal(newer, await updateService.IsNewVersionAvailable(AppEnum.irSetupDiffer, current) != null);
   }

   [Fact]
   public async Task IsNewVersionAvailable_ReturnsNull_WhenTheReleasesAnswerWithAnError()
   {
      using var server = new LoopbackServer(_ => (404, "{}"));
      using var updateService = CreateUpdateService(server);

      Assert.Null(await updateService.IsNewVersionAvailable(AppEnum.irSetupDiffer, "1.0.0"));
   }

   [Fact]
   public async Task InstallNewVersion_DownloadsTheReleaseToTheTempFolderAndStartsIt()
   {
      // A unique name keeps this run from reading a file left in the temporary folder by another
      // run.
      var fileName = $"setup-{Guid.NewGuid():N}.msi";
      using var server = ServeRelease("1.2.0", fileName);
      using var updateService = CreateUpdateService(server);

      Assert.True(await updateService.InstallNewVersion(AppEnum.irSetupDiffer));

      var downloaded = Path.Combine(Path.GetTempPath(), fileName);
      Assert.Equal("installer", File.ReadAllText(downloaded));
      File.Delete(downloaded);
   }
}

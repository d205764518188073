using System;
using System.Threading.Tasks;

/// <summary>
/// Fetches a release the admin centre offers and starts its setup, through the program's update
/// download (IFileExporter).
/// </summary>
internal static class GithubVersionInfoService
{
    /// <summary>
    /// Downloads the release (kept in the download folder of its version) and answers the path of
    /// its setup; empty when the release names no download. For a release taken at shutdown the
    /// download is also remembered for the next start.
    /// </summary>
    public static async Task<string> DownloadRelease(UpdateInfo info, bool onShutdown, IProgress<int> progress)
    {
        IFileExporter downloader = ServiceHost.GetServiceLocator().GetRequiredService<IFileExporter>();
        string setup = await downloader.ExportAsync(info, progress);
        if (onShutdown)
        {
            await downloader.ImportAsync(info);
        }
        return setup;
    }

    /// <summary>
    /// Starts the downloaded setup when asked to start it now; true when there is a setup to start
    /// or keep.
    /// </summary>
    public static Task<bool> InstallUpdate(bool startNow, string setup, string version)
    {
        if (string.IsNullOrEmpty(setup))
        {
            return Task.FromResult(false);
        }
        if (startNow)
        {
            ShellLauncher.Current().OpenFile(setup);
        }
        return Task.FromResult(true);
    }
}

/*
 * Picks the folders for license and lease files, using the caller's path when one is given and
 * otherwise a per-user folder under the application data directory, and logs which folder was
 * chosen. Both methods and LogFilePath build on the same DefaultDataDirectory.
 */
using System.Reflection;

namespace Valdator.Ixdevik.Configuration;

public static class DirectorySettings
{
    private static readonly log4net.ILog s_log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public static string LicenseFileDirectory(string desiredPath)
    {
        string licenseFileDirectory = desiredPath;
        // Null, empty and whitespace-only paths, such as "  ", all fall back to the default. Any
        // other path is returned exactly as given.
        if (string.IsNullOrWhiteSpace(licenseFileDirectory))
        {
            licenseFileDirectory = DefaultDataDirectory;
        }

        s_log.Info(ResourceStrings.GetString(-1795011931) + licenseFileDirectory);

        return licenseFileDirectory;
    }

    public static string LeaseFileDirectory(string desiredPath)
    {
        string leaseFileDirectory = desiredPath;
        if (string.IsNullOrWhiteSpace(leaseFileDirectory))
        {
            leaseFileDirectory = DefaultDataDirectory;
        }

        s_log.Info(ResourceStrings.GetString(-1795011756) + leaseFileDirectory);

        return leaseFileDirectory;
    }

    /// <summary>
    /// The result always ends with a directory separator. A caller's own path is not given one.
    /// </summary>
    private static string DefaultDataDirectory => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ResourceStrings.GetString(-1795011835), ResourceStrings.GetString(-1795011818)) + Path.DirectorySeparatorChar;

    public static string LogFilePath => Path.Combine(DefaultDataDirectory, ResourceStrings.GetString(-1795011816), ResourceStrings.GetString(-1795011794));
}

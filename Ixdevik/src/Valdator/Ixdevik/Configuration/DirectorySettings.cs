/*
 * Chooses the directories for the license file and the lease file. A non-blank desired path is
 * used unchanged. Null, empty or whitespace-only input falls back to a fixed subfolder of the
 * roaming application data folder, so by default both files share one directory. Each choice is
 * logged.
 */
using System.Reflection;
using log4net;

namespace Valdator.Ixdevik.Configuration
{
    public static class DirectorySettings
    {
        private static readonly ILog log =
            LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static string LicenseFileDirectory(string desiredPath)
        {
            var directory = desiredPath;
            if (string.IsNullOrWhiteSpace(directory))
            {
                directory = SettingsDirectoryPath();
            }

            log.Info($"Using {directory} for license file directory");
            return directory;
        }

        public static string LeaseFileDirectory(string desiredPath)
        {
            var directory = desiredPath;
            if (string.IsNullOrWhiteSpace(directory))
            {
                directory = SettingsDirectoryPath();
            }

            log.Info($"Using {directory} for lease file directory");
            return directory;
        }

        /// <summary>
        /// https://learn.microsoft.com/en-us/windows/win32/shell/knownfolderid
        /// </summary>
        private static string SettingsDirectoryPath()
        {
            // The returned path ends in a backslash, so Persisted adds no second one.
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\EKD Software\SELVIMEX Software\";
        }
    }
}

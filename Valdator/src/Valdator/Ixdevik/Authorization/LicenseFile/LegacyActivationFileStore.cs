/*
 * Stores an activation key as plain text in one file whose path is the given directory plus the
 * file name. Reading and writing catch every exception, so callers get null or false instead of an
 * error, and a failed read looks the same as a missing file.
 */
using System.IO;

namespace Valdator.Ixdevik.Authorization.LicenseFile
{
    public class LegacyActivationFileStore : ILocalActivationKeyStore
    {
        public class Defaults
        {
            public const string LICENSE_FILE_NAME = "Ixdevik.V1.License.triklic";
            public const string LICENSE_FILE_EXTENSION = ".triklic";
        }

        private readonly string m_licenseFileDirectory = null;
        private readonly string m_licenseFileName = null;
        public LegacyActivationFileStore(string licenseFileDirectory, string licenseFileName)
        {
            if (string.IsNullOrEmpty(licenseFileDirectory))
                throw new System.ArgumentException("licenseFileDirectory cannot be null or empty", nameof(licenseFileDirectory));

            if (string.IsNullOrEmpty(licenseFileName))
                throw new System.ArgumentException("licenseFileName cannot be null or empty", nameof(licenseFileName));

            // Adds the separator before the two parts are joined; for example "C:\Keys" and
            // "a.triklic" give "C:\Keys\a.triklic", and a directory that already ends in a
            // backslash is kept as it is.
            if (!licenseFileDirectory.EndsWith(@"\"))
                licenseFileDirectory += @"\";

            m_licenseFileDirectory = licenseFileDirectory;
            m_licenseFileName = licenseFileName;
        }

        public string LicenseFilePath => m_licenseFileDirectory + m_licenseFileName;

        public string? ReadActivationKey()
        {
            try
            {
                if (!File.Exists(LicenseFilePath))
                    return null;

                return File.ReadAllText(LicenseFilePath);
            }
            catch
            {
                return null;
            }
        }

        public bool WriteActivationKey(string activationKey)
        {
            try
            {
                // A null key writes an empty file, which a later read returns as an empty string
                // rather than null; an existing file is overwritten.
                File.WriteAllText(LicenseFilePath, activationKey ?? string.Empty);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}

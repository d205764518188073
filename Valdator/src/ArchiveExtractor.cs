/*
 * Unpacks a downloaded zip archive into a directory beside it, finds an assembly that was unpacked
 * earlier, and removes extractions that did not finish. ArchiveDirectoryAsync writes every entry
 * into a directory with a temporary suffix and renames it to its final name only after all entries
 * are copied. A directory without the suffix is therefore complete. GetArchiveName skips suffixed
 * directories and CleanDirectory deletes only those. Deletion failures are logged at debug level
 * and swallowed.
 */
using log4net;
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;

internal sealed class ArchiveExtractor : IDirectoryArchiver
{
    private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    private static string AssemblyFileName => ResourceStrings.GetString(-1794912899);

    private static string UnpackingTempSuffix => ResourceStrings.GetString(-1794912916);

    /// <summary>
    /// Searches one level deep only. The first non-temporary child directory, in enumeration order,
    /// that holds a file named exactly AssemblyFileName wins; the name match is case-sensitive.
    /// Returns null when no directory matches.
    /// </summary>
    public string GetArchiveName(DirectoryInfo directory)
    {
        foreach (var childDirectory in directory.EnumerateDirectories())
        {
            if (IsTemporaryDirectory(childDirectory.Name))
            {
                continue;
            }

            foreach (var file in childDirectory.EnumerateFiles())
            {
                if (file.Name == AssemblyFileName)
                {
                    return file.FullName;
                }
            }
        }

        return null;
    }

    public async Task<string> ArchiveDirectoryAsync(
        string downloadedAssemblyFullName,
        DirectoryInfo targetDirectory,
        UpdateInfo updateInfo)
    {
        // The final directory is named after the downloaded file without its extension:
        // target/update.zip gives target/update, and unpacking goes into target/update plus the
        // suffix.
        var extractDirectoryPath = Path.Combine(targetDirectory.FullName, Path.GetFileNameWithoutExtension(downloadedAssemblyFullName));
        var temporaryExtractedDirectoryPath = extractDirectoryPath + UnpackingTempSuffix;
        var finalized = false;

        try
        {
            Directory.CreateDirectory(temporaryExtractedDirectoryPath);

            using (var archive = new ZipArchive(File.OpenRead(downloadedAssemblyFullName), ZipArchiveMode.Read))
            {
                foreach (var entry in archive.Entries)
                {
                    var destinationPath = PathGuard.CombineSafePath(temporaryExtractedDirectoryPath, entry.FullName);
                    // An empty Name means the entry path ends in a separator, that is, a directory
                    // entry, so only the directory is created.
                    if (string.IsNullOrEmpty(entry.Name))
                    {
                        Directory.CreateDirectory(destinationPath);
                        continue;
                    }

                    // Parent directories are created here because a zip can list a file before its
                    // folder entry, or with no folder entry at all.
                    Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));

                    using var sourceStream = entry.Open();
                    using var destinationStream = new FileStream(destinationPath, FileMode.Create, FileAccess.Write, FileShare.None);
                    await sourceStream.CopyToAsync(destinationStream);
                }
            }

            // Directory.Move throws if the final directory already exists; the finally block then
            // deletes the temporary copy.
            Directory.Move(temporaryExtractedDirectoryPath, extractDirectoryPath);
            finalized = true;
            return Path.Combine(extractDirectoryPath, AssemblyFileName);
        }
        finally
        {
            // On any failure, including a throw from Move, the partial temporary directory is
            // removed and the exception still propagates.
            if (!finalized)
            {
                TryDeleteTemporaryDirectory(temporaryExtractedDirectoryPath);
            }
        }
    }

    /// <summary>
    /// This catch covers enumeration errors only. Per-directory delete errors are caught inside
    /// TryDeleteTemporaryDirectory, so one directory that fails to delete does not stop the rest.
    /// </summary>
    public void CleanDirectory(DirectoryInfo directory)
    {
        try
        {
            foreach (var childDirectory in directory.EnumerateDirectories())
            {
                if (!IsTemporaryDirectory(childDirectory.Name))
                {
                    continue;
                }

                TryDeleteTemporaryDirectory(childDirectory.FullName);
            }
        }
        catch (Exception e)
        {
            Log.Debug($"Kon opruimen van tijdelijke downloadmappen in {directory.FullName} niet voltooien: {e.Message}");
        }
    }

    private static bool IsTemporaryDirectory(string directoryName)
    {
        // Case-insensitive, unlike the file-name match in GetArchiveName.
        return directoryName.EndsWith(UnpackingTempSuffix, StringComparison.OrdinalIgnoreCase);
    }

    private static void TryDeleteTemporaryDirectory(string directoryPath)
    {
        try
        {
            if (!Directory.Exists(directoryPath))
            {
                return;
            }

            Directory.Delete(directoryPath, true);
            Log.Debug($"Tijdelijke downloadmap {directoryPath} verwijderd");
        }
        catch (Exception e)
        {
            Log.Debug($"Kon tijdelijke downloadmap {directoryPath} niet verwijderen: {e.Message}");
        }
    }
}

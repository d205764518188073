/*
 * Handles microcontroller project files with the .ino or .dpl extension. GetArchiveName returns
 * the full path of the first enumerated file in a directory with one of those extensions, ignoring
 * case, or null if there is none. ArchiveDirectoryAsync moves a downloaded file into the target
 * directory as "Project" plus an extension taken from the download link. CleanDirectory does
 * nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

internal sealed class ExternalDocumentImporter : IDirectoryArchiver
{
    private static readonly string[] _logicalMicrocontrollerFileExtensions = new string[2]
    {
        ".ino",
        ".dpl"
    };

    public string GetArchiveName(DirectoryInfo dir)
    {
        foreach (FileInfo file in dir.EnumerateFiles())
        {
            if (ExternalDocumentImporter._logicalMicrocontrollerFileExtensions.Contains<string>(file.Extension, StringComparer.OrdinalIgnoreCase))
                return file.FullName;
        }
        return null;
    }

    public void CleanDirectory(DirectoryInfo dir)
    {
    }

    public Task<string> ArchiveDirectoryAsync(
      string microcontrollerFilePath,
      DirectoryInfo requiredDirectory,
      UpdateInfo file)
    {
        string str1 = ExternalDocumentImporter.GetLogicalMicrocontrollerFileExtension(file.DownloadLink);
        string str2 = Path.Combine(requiredDirectory.FullName, "Project" + str1);
        // The overwrite flag replaces any earlier Project file of the same name in the target
        // directory.
        File.Move(microcontrollerFilePath, str2, true);
        return Task.FromResult<string>(str2);
    }

    private static string GetLogicalMicrocontrollerFileExtension(string microcontroller)
    {
        Uri result;
        // A link whose path ends in "/x.DPL" yields ".dpl". A link that is not absolute, has no
        // extension, or has an unlisted one falls back to ".ino".
        if (Uri.TryCreate(microcontroller, UriKind.Absolute, out result) && Path.GetExtension(result.AbsolutePath) is string extension && ExternalDocumentImporter._logicalMicrocontrollerFileExtensions.Contains<string>(extension, StringComparer.OrdinalIgnoreCase))
            return extension.ToLowerInvariant();
        return ".ino";
    }
}

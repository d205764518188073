/*
 * Picks the IDirectoryArchiver by operating system: ArchiveExtractor on Windows,
 * ExternalDocumentImporter everywhere else.
 */
using System;

internal static class PlatformFactory
{
    public static IDirectoryArchiver CreatePlatform()
    {
        if (!OperatingSystem.IsWindows())
            return new ExternalDocumentImporter();

        return new ArchiveExtractor();
    }
}

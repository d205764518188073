using System;

/// <summary>
/// The finder of the external command-line tools (pdftocairo, pdfinfo) for the operating system
/// the program runs on; null where none exists.
/// </summary>
internal static class PlatformServiceFactory
{
    public static IPathResolver CreateService()
    {
        if (OperatingSystem.IsWindows())
            return new WindowsSupport();
        if (OperatingSystem.IsMacOS())
            return new SettingsFileLocator();
        if (OperatingSystem.IsLinux())
            return new LinuxFileResolver();
        return null;
    }
}

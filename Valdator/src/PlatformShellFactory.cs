/// <summary>
/// Creates the bridge to the system clipboard for this platform.
/// </summary>
internal static class PlatformShellFactory
{
    public static IPackageInfo CreateShell()
    {
#if __DESKTOP__
        if (System.OperatingSystem.IsWindowsVersionAtLeast(10, 0, 10240))
        {
            return new ClipboardImageWriter();
        }
#endif
        return new NullClipboardService();
    }
}

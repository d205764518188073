/*
 * Picks an IDirtyTracker for the current operating system. macOS gets a CodeSignatureVerifier, and
 * Windows gets a WindowsProcessVerifier built from the running executable and assembly paths. Any
 * other system gets an AlwaysValidRule.
 */
using Valdator.Ixdevik;
using Valdator.Ixdevik.Statistics;

internal static class HostEnvironment
{
    public static IDirtyTracker CreatePlatform()
    {
        if (OperatingSystem.IsMacOS())
        {
            return new CodeSignatureVerifier(ResourceStrings.GetString(-1794901564));
        }

        if (!OperatingSystem.IsWindows())
        {
            return new AlwaysValidRule();
        }

        return new WindowsProcessVerifier(GetProcessPaths(), ResourceStrings.GetString(-1794901549));
    }

    private static IReadOnlyList<string> GetProcessPaths()
    {
        var processPaths = new List<string>();
        var processPath = Environment.ProcessPath;
        // ProcessPath can be null or empty, so it is added only when present. The two assembly
        // locations are added without that check.
        if (!string.IsNullOrEmpty(processPath))
        {
            processPaths.Add(processPath);
        }

        processPaths.Add(typeof(HostEnvironment).Assembly.Location);
        processPaths.Add(typeof(FingerprintProvider).Assembly.Location);

        return processPaths;
    }
}

using System;
using System.Runtime.InteropServices;

public static class PlatformProvider
{
    /// <summary>
    /// Chooses the device identification provider once at startup from the running OS. Windows,
    /// macOS and Linux are handled.
    /// </summary>
    public static FingerprintProvider CreatePlatform()
    {
        if (OperatingSystem.IsWindows())
        {
            return new SystemInfoProvider();
        }
        else if (OperatingSystem.IsMacOS())
        {
            return new MacDeviceIdProvider();
        }
        else if (OperatingSystem.IsLinux())
        {
            return new LinuxMachineIdProvider();
        }

        // Any other OS fails at startup instead of running without a provider. The OS description
        // is put in the message.
        throw new PlatformNotSupportedException(
            ResourceStrings.GetString(-1794902715) + RuntimeInformation.OSDescription + ResourceStrings.GetString(-1794902678));
    }
}

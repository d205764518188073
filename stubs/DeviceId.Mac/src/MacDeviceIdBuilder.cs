// Stand-in of the DeviceId package's macOS part: OnMac runs its configuration on macOS only, and
// AddPlatformSerialNumber adds the serial number that ioreg reports for the platform.
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using DeviceId.Components;

namespace DeviceId
{
    public static class MacDeviceIdBuilderExtensions
    {
        public static DeviceIdBuilder OnMac(this DeviceIdBuilder builder, Action<Mac.MacDeviceIdBuilder> macBuilder)
        {
            if (OperatingSystem.IsMacOS())
            {
                macBuilder(new Mac.MacDeviceIdBuilder(builder));
            }
            return builder;
        }
    }
}

namespace DeviceId.Mac
{
    public sealed class MacDeviceIdBuilder
    {
        private readonly DeviceIdBuilder builder;

        public MacDeviceIdBuilder(DeviceIdBuilder builder)
        {
            this.builder = builder;
        }

        public MacDeviceIdBuilder AddPlatformSerialNumber()
        {
            builder.AddComponent("PlatformSerialNumber", new DeviceIdComponent(ReadPlatformSerialNumber()));
            return this;
        }

        private static string ReadPlatformSerialNumber()
        {
            var start = new ProcessStartInfo("ioreg", "-rd1 -c IOPlatformExpertDevice") { RedirectStandardOutput = true, UseShellExecute = false };
            using Process process = Process.Start(start);
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Match match = Regex.Match(output, "\"IOPlatformSerialNumber\"\\s*=\\s*\"([^\"]*)\"");
            return match.Success ? match.Groups[1].Value : null;
        }
    }
}

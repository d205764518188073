using System;
using System.IO;
using System.Runtime.Versioning;
using DeviceId;

/// <summary>
/// Stable device id on Linux: the machine id systemd keeps for this installation, through DeviceId
/// as on macOS. Without a machine id the prefix and the DeviceId of the machine name remain.
/// </summary>
[SupportedOSPlatform("linux")]
internal sealed class LinuxMachineIdProvider : FingerprintProvider
{
    private static readonly string[] MachineIdFiles = { "/etc/machine-id", "/var/lib/dbus/machine-id" };

    public string GetFingerprint(string prefix)
    {
        foreach (string file in MachineIdFiles)
        {
            string id = File.Exists(file) ? File.ReadAllText(file).Trim() : null;
            if (!string.IsNullOrEmpty(id))
            {
                return new DeviceIdBuilder().AddComponent("MachineId", new DeviceId.Components.DeviceIdComponent(id)).ToString();
            }
        }

        return prefix + "." + new DeviceIdBuilder().AddMachineName().ToString();
    }
}

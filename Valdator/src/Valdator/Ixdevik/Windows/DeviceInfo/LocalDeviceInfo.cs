/*
 * Describes the local Windows machine. The fingerprint joins the machine name, the registry
 * MachineGuid and a publisher system id with dots, and the friendly name is the machine name. Each
 * part is read through SafeStringValue, so a failing source yields a placeholder instead of an
 * exception.
 */
using System;
using Valdator.Ixdevik.Authorization.Online.DeviceInfo;
using Valdator.UWP;
using Microsoft.Win32;

namespace Valdator.Ixdevik.Windows.DeviceInfo
{
    public class LocalDeviceInfo : IDeviceInfo, IFingerprintInfo
    {
        public string Fingerprint => $"{SafeStringValue(() => MachineName)}.{SafeStringValue(() => MachineGuid)}.{SafeStringValue(() => SysIdForPublisher)}";

        public string FriendlyName => SafeStringValue(() => MachineName);

        /// <summary>
        /// A null result becomes "n/a", a FormatException becomes "fe 2104", and any other
        /// exception becomes "ex".
        /// </summary>
        private string SafeStringValue(Func<string> valueProvider)
        {
            try
            {
                return valueProvider() ?? "n/a";
            }
            catch (FormatException)
            {
                int hResult = 2104;
                return $"fe {hResult}";
            }
            catch
            {
                return "ex";
            }
        }

        public string MachineName => Environment.MachineName;

        private string MachineGuid
        {
            get
            {
                // Picks the registry view that matches the OS bitness, so a 32-bit process still
                // reads the 64-bit key. A missing subkey causes an exception, which
                // SafeStringValue turns into "ex".
                return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32)
                    .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography")
                    .GetValue("MachineGuid", "n/a") as string;
            }
        }

        private string SysIdForPublisher => Valdator.UWP.Platform.GetSysIdPub()?.ValueString;
    }
}

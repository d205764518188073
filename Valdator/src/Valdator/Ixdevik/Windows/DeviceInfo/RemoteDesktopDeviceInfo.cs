/*
 * Identifies a remote desktop client. Both the fingerprint and the friendly name are the client
 * name, taken from the WTS session query, else from the CLIENTNAME environment variable, else
 * "n/a". The name is computed once, on first access, and cached in the Lazy.
 */
using System;
using System.Runtime.InteropServices;
using Valdator.Ixdevik.Authorization.Online.DeviceInfo;

namespace Valdator.Ixdevik.Windows.DeviceInfo
{
    public class RemoteDesktopDeviceInfo : IDeviceInfo, IFingerprintInfo
    {
        private readonly Lazy<string> m_friendlyName;

        public RemoteDesktopDeviceInfo()
        {
            m_friendlyName = new Lazy<string>(() => TerminalServicesClientName ?? EnvironmentClientName ?? "n/a");
        }

        public string Fingerprint => m_friendlyName.Value;

        public string FriendlyName => m_friendlyName.Value;

        private string EnvironmentClientName => Environment.GetEnvironmentVariable("CLIENTNAME");

        private string TerminalServicesClientName
        {
            get
            {
                try
                {
                    string clientName = null;
                    IntPtr buffer;
                    int nBytes;
                    // In the WTS API, session id -1 means the current session. The buffer is freed
                    // only inside the success branch.
                    if (WtsSessionNative.WTSQuerySessionInformation(WtsSessionNative.NullHandle, -1,
                        WtsSessionNative.SessionInfoClass.WTSClientName, out buffer, out nBytes))
                    {
                        // nBytes counts bytes of UTF-16 text, so halving it gives characters. For
                        // example, 10 bytes gives 5 characters, and trimming turns "PC01\0" into
                        // "PC01".
                        clientName = Marshal.PtrToStringUni(buffer, nBytes / 2);
                        clientName = clientName.TrimEnd('\0');
                        WtsSessionNative.WTSFreeMemory(buffer);
                    }

                    // An empty name becomes null, so the lookup falls through to CLIENTNAME.
                    if (clientName == "")
                    {
                        clientName = null;
                    }

                    return clientName;
                }
                catch
                {
                    // Any exception also returns null, which leads to the same fallback.
                    return null;
                }
            }
        }

        public int TerminalServicesId => !m_friendlyName.Equals(null) ? 10 : 109;
    }
}

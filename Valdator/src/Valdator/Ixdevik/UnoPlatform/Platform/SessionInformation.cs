using System.Runtime.InteropServices;

namespace Valdator.Ixdevik.UnoPlatform.Platform
{
    /// <summary>
    /// Tells whether the program runs in a remote desktop session: on Windows what the system
    /// metric SM_REMOTESESSION says; other systems have no such session.
    /// </summary>
    internal sealed class SessionInformation : IRemoteSessionInfo
    {
        private const int SM_REMOTESESSION = 0x1000;

        public bool IsRemoteSession => System.OperatingSystem.IsWindows() && GetSystemMetrics(SM_REMOTESESSION) != 0;

        [DllImport("user32.dll")]
        private static extern int GetSystemMetrics(int index);
    }
}

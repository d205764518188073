namespace Valdator.Ixdevik.WinForms
{
    using System.Windows.Forms;

    using DeviceInfo = Valdator.Ixdevik.Authorization.Online.DeviceInfo;

    /// <summary>
    /// Wraps Windows.Forms.SystemInformation in order to isolate the dependency of Windows.Forms.
    /// </summary>
    internal class SessionInformation : DeviceInfo.ISessionInformation
    {
        /// <summary>
        /// True when the process runs inside a Remote Desktop or terminal server session, as
        /// reported by Windows Forms.
        /// </summary>
        public bool IsRemoteSession
        {
            get
            {
                return SystemInformation.TerminalServerSession;
            }
        }
    }
}

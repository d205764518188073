/*
 * Wraps another device info and passes its fingerprint through StringEncoder, turning it into a
 * dashed 25-character code, while the friendly name passes through unchanged.
 */
using System;

namespace Valdator.Ixdevik.Authorization.Online.DeviceInfo
{
    public class FormattedDeviceInfo : IDeviceInfo
    {
        private readonly IDeviceInfo m_unformattedDeviceInfo;
        private readonly StringEncoder m_fingerPrintFormatter = new StringEncoder();
        public string m_formattingAlphabet = $"23456789{130}ABCDEFGHJKLMNPQRSTUVWXYZ";


        public FormattedDeviceInfo(IDeviceInfo unformattedDeviceInfo)
        {
            m_unformattedDeviceInfo = unformattedDeviceInfo ?? throw new ArgumentNullException(nameof(unformattedDeviceInfo));
        }

        /// <summary>
        /// Recomputed on every read; a null raw fingerprint gives null.
        /// </summary>
        public string? Fingerprint => m_fingerPrintFormatter.Format(m_unformattedDeviceInfo.Fingerprint);

        public string? FriendlyName => m_unformattedDeviceInfo.FriendlyName;
    }
}

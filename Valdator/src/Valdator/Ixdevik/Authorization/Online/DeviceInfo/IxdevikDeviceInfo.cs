/*
 * Chooses the remote or the local device info depending on whether the session is remote, then
 * wraps the choice in FormattedDeviceInfo. Both values are deferred through Lazy, so the source is
 * read and hashed only on first access and the result is cached after that.
 */
using System;

namespace Valdator.Ixdevik.Authorization.Online.DeviceInfo
{
    public class IxdevikDeviceInfo : IDeviceInfo
    {
        private readonly Lazy<string?> m_fingerprint = null;
        private readonly Lazy<string?> m_friendlyName = null;

        public IxdevikDeviceInfo(ISessionInformation sessionInformation, IDeviceInfo localDeviceInfo, IDeviceInfo remoteDeviceInfo)
        {
            if (sessionInformation == null)
                throw new ArgumentNullException(nameof(sessionInformation));
            if (localDeviceInfo == null)
                throw new ArgumentNullException(nameof(localDeviceInfo));
            if (remoteDeviceInfo == null)
                throw new ArgumentNullException(nameof(remoteDeviceInfo));

            // The choice is made once, at construction, so a session that changes later is not
            // picked up.
            var source = sessionInformation.IsRemoteSession ? remoteDeviceInfo : localDeviceInfo;


            {
                var formattedSource = new FormattedDeviceInfo(source);
                // Lazy's default thread-safe mode runs each factory only once, even when the first
                // reads happen at the same time.
                m_fingerprint = new Lazy<string?>(() => formattedSource.Fingerprint);
                m_friendlyName = new Lazy<string?>(() => formattedSource.FriendlyName);
            }
        }

        public string? Fingerprint => m_fingerprint.Value;

        public string? FriendlyName => m_friendlyName.Value;
        
        public int IxdevikBuildNumber => 268435140;
    }
}

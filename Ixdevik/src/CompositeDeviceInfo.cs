/*
 * Chooses the remote or local device info once, at construction, based on whether the session is
 * remote, and wraps it in DeviceInfoWrapper. Fingerprint and FriendlyName are read from the
 * wrapper only on first access and then cached by Lazy. A null argument throws immediately.
 */
using System;
using Valdator.Ixdevik;

[BuildInfo(248)]
internal sealed class CompositeDeviceInfo : IDeviceInfo
{
    public int Timeout = 150;

    public CompositeDeviceInfo(ISessionInformation sessionInformation, IDeviceInfo localDeviceInfo, IDeviceInfo remoteDeviceInfo)
    {
        if (sessionInformation == null) throw new ArgumentNullException("sessionInformation");
        if (localDeviceInfo == null) throw new ArgumentNullException("localDeviceInfo");
        if (remoteDeviceInfo == null) throw new ArgumentNullException("remoteDeviceInfo");

        // The session type is read only here, so a change to it later does not affect this
        // instance.
        IDeviceInfo deviceInfo = sessionInformation.IsRemoteSession ? remoteDeviceInfo : localDeviceInfo;
        var ci = new DeviceInfoWrapper(deviceInfo);

        this._fingerprint = new Lazy<string>(() => ci.Fingerprint);
        this._friendlyName = new Lazy<string>(() => ci.FriendlyName);
    }

    private readonly Lazy<string> _fingerprint;

    public string Fingerprint { get { return this._fingerprint.Value; } }

    private readonly Lazy<string> _friendlyName;

    public string FriendlyName { get { return this._friendlyName.Value; } }
}

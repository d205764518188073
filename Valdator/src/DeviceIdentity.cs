/*
 * Wraps another fingerprint source. The friendly name is passed through, and the fingerprint is
 * reformatted by a StringEncoder on every read of Fingerprint.
 */
using System;

[Priority(117)]
internal sealed class DeviceIdentity : IFingerprintInfo
{
    public string description;

    private readonly IFingerprintInfo _fingerprint;
    private readonly Valdator.Ixdevik.Authorization.Online.DeviceInfo.StringEncoder _encoder;

    public DeviceIdentity(
        IFingerprintInfo fingerprint)
    {
        description = $"{ResourceStrings.GetString(-1794987927)}{48}{ResourceStrings.GetString(-1794987910)}";
        _encoder = new Valdator.Ixdevik.Authorization.Online.DeviceInfo.StringEncoder();
        // A null source throws here, so both properties can dereference it safely.
        _fingerprint = fingerprint ?? throw new System.ArgumentNullException(nameof(fingerprint));
    }

    public string Fingerprint => _encoder.Format(_fingerprint.Fingerprint);

    public string FriendlyName => _fingerprint.FriendlyName;
}

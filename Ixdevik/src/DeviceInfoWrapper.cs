/*
 * Wraps another IDeviceInfo. FriendlyName is passed through unchanged, while Fingerprint is run
 * through an ActivationKeyGenerator and recomputed on every read.
 */
using System;
using Valdator.Ixdevik;

[BuildInfo(44)]
internal sealed class DeviceInfoWrapper : IDeviceInfo
{
    public string Description;
    private readonly IDeviceInfo deviceInfo;
    private readonly ActivationKeyGenerator keyGenerator;
    public DeviceInfoWrapper(IDeviceInfo info)
    {
        Description = $"{ResourceStringLoader.GetString(12705686)}{48}{ResourceStringLoader.GetString(12705689)}";
        // A null info throws ArgumentNullException. Description has already been assigned at that
        // point.
        ArgumentNullException.ThrowIfNull(info);
        deviceInfo = info;
        keyGenerator = new ActivationKeyGenerator();
    }
    public string Fingerprint => keyGenerator.GenerateKey(deviceInfo.Fingerprint);
    public string FriendlyName => deviceInfo.FriendlyName;
}

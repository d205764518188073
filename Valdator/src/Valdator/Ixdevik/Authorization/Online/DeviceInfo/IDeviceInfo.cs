/*
 * Exposes a device's fingerprint and friendly name as strings.
 */
namespace Valdator.Ixdevik.Authorization.Online.DeviceInfo
{
    public interface IDeviceInfo
    {
        string Fingerprint { get; }
        string FriendlyName { get; }
    }
}

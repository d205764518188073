/*
 * Holds a device's fingerprint and friendly name as plain settable strings.
 */
namespace Valdator.Ixdevik.Authorization.Online.Dto
{
    public class Device
    {
        public string Fingerprint { get; set; }
        public string FriendlyName { get; set; }
    }
}

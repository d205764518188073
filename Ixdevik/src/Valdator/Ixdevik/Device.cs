/*
 * Plain holder for a device fingerprint and a friendly name; both are mutable and stay null until
 * set.
 */
namespace Valdator.Ixdevik
{
    public class Device
    {
        private string _fingerprint;
        private string _friendlyName;

        public Device()
        {
        }

        public string Fingerprint
        {
            get { return _fingerprint; }
            set { _fingerprint = value; }
        }

        public string FriendlyName
        {
            get { return _friendlyName; }
            set { _friendlyName = value; }
        }
    }
}

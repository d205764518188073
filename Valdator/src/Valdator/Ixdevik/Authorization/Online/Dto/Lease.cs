/*
 * Describes a lease with a required expiry and an optional warning start, licensee, license and
 * device.
 */
using System;

namespace Valdator.Ixdevik.Authorization.Online.Dto
{
    public class Lease
    {
        public DateTime Expires { get; set; }
        public DateTime? StartWarning { get; set; }
        public Licensee? Licensee { get; set; }
        public License? License { get; set; }
        public Device? Device { get; set; }
    }
}

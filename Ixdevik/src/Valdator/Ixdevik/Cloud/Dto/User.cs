/*
 * License and client identity: fingerprint, license reference and expiry, named user, language,
 * application, version and partner.
 */
using System;

namespace Valdator.Ixdevik.Cloud.Dto
{
    public class User
    {
        public string Fingerprint { get; set; }
        public string LicenseReference { get; set; }
        public DateTime LicenseExpiryDate { get; set; }
        public string NamedUser { get; set; }
        public string Language { get; set; }
        public string Application { get; set; }
        public string ApplicationVersion { get; set; }
        public string PartnerId { get; set; }
    }
}

/*
 * The null! initializers only silence nullable warnings, so these strings and Options stay null
 * until they are assigned; CompanyID defaults to zero.
 */
using System;

namespace Valdator.Ixdevik.Authorization.Online.Dto
{
    public class License
    {
        public string Id { get; set; } = null!;
        public string Product { get; set; } = null!;
        public string ValidFromVersion { get; set; } = null!;
        public DateTime? Expires { get; set; }
        public string CloseReason { get; set; } = null!;
        public long CompanyID { get; set; } = 0;
        public LicenseOptions Options { get; set; } = null!;
    }
}

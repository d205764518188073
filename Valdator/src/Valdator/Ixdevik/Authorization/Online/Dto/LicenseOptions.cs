/*
 * Two flags, both false unless they are set.
 */
namespace Valdator.Ixdevik.Authorization.Online.Dto
{
    public class LicenseOptions
    {
        public bool EducationOnly { get; set; }
        public bool AllowRemoteSessions { get; set; }
    }
}

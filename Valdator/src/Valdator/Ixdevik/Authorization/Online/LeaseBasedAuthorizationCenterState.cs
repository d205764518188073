/*
 * Matches AuthorizationCenterState by name but lacks the local activation key state, so
 * Licensed_LeaseOK is 7 here and 8 there.
 */
namespace Valdator.Ixdevik.Authorization.Online
{
    public enum LeaseBasedAuthorizationCenterState
    {
        NotStarted,
        Checking,
        Unlicensed_Demo,
        Unlicensed_LicenseNotRenewed,
        Unlicensed_LicenseExpired,
        Unlicensed_LeaseExpired,
        Unlicensed_LeaseInvalid,
        Licensed_LeaseOK,
        Licensed_LeaseWarning
    }
}

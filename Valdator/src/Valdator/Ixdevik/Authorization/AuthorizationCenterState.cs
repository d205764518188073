/*
 * Lists the states an authorization center can report: not started, checking, several unlicensed
 * reasons, and two licensed lease states.
 */
namespace Valdator.Ixdevik.Authorization
{
    public enum AuthorizationCenterState
    {
        NotStarted,
        Checking,
        Unlicensed_Demo,
        Unlicensed_LicenseNotRenewed,
        Unlicensed_LicenseExpired,
        Unlicensed_LeaseExpired,
        Unlicensed_LeaseInvalid,
        Unlicensed_LocalActivationKeyNotVerified,
        Licensed_LeaseOK,
        Licensed_LeaseWarning
    }
}

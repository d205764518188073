/*
 * States of the file center's licensing check, from not started through checking to the unlicensed
 * reasons and the licensed outcomes.
 */
namespace Valdator.Ixdevik;

public enum IxdevikFileCenterState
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

/// <summary>
/// Same members as IxdevikFileCenterState except Unlicensed_LocalActivationKeyNotVerified.
/// </summary>
internal enum LicenseState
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

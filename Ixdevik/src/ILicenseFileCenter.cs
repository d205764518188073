/*
 * Describes the licensing front end the application talks to: start-up, activation by key and
 * renewal, plus read-only views of validity, state, status and error text, lease expiry, the user,
 * the device and the license content. Callers learn of changes through PropertyChanged. State and
 * GetState() are both typed as IxdevikFileCenterState.
 */
using Valdator.Ixdevik;
using Valdator.Ixdevik.Cloud.Dto;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

internal interface ILicenseFileCenter
{
	bool EducationOnly { get; }

	bool IsValidFile { get; }

	string LastActionDetails { get; }

	IxdevikFileCenterState State { get; }

	internal LicenseContent LicenseContent { get; }

	internal Task RenewAsync();

	internal User GetUser();

	internal Task InitializeAsync();

	internal string GetStatusText();

	internal Task<bool> ActivateAsync(string activationKey);

	internal IxdevikFileCenterState GetState();

	internal string GetLastErrorText();

	internal DateTime? LeaseExpiryDate { get; }

	internal bool HasLease();

	internal bool IsDemo();

	internal bool CanRenew();

	event PropertyChangedEventHandler PropertyChanged;

	internal IDeviceInfo GetDeviceInfo();
}

/*
 * Picks the remote or local fingerprint source depending on whether the session is remote, wraps
 * it in a DeviceIdentity, and exposes that identity's fingerprint and friendly name through lazy
 * properties, so neither value is read before first use.
 */
#region

using System;

#endregion

[Priority(6)]
internal sealed class ServerIdentity : IFingerprintInfo
{
	private readonly Lazy<string> _lazyFingerprint;
	private readonly Lazy<string> _lazyFriendlyName;

	public int Limit = 150;

	public ServerIdentity(
		IRemoteSessionInfo runtimeExecutionEnvironment,
		IFingerprintInfo localClaimantInformation,
		IFingerprintInfo remoteClaimantInformation)
	{
		if (runtimeExecutionEnvironment == null)
		{
			throw new ArgumentNullException(nameof(runtimeExecutionEnvironment));
		}

		if (localClaimantInformation == null)
		{
			throw new ArgumentNullException(nameof(localClaimantInformation));
		}

		if (remoteClaimantInformation == null)
		{
			throw new ArgumentNullException(nameof(remoteClaimantInformation));
		}

		// The session check happens once, at construction; a later change in session state does
		// not switch the source.
		var claimantEnvironment =
			runtimeExecutionEnvironment.IsRemoteSession
			? remoteClaimantInformation
			: localClaimantInformation;

		var identity = new DeviceIdentity(claimantEnvironment);

		this._lazyFingerprint = new Lazy<string>(() => identity.Fingerprint);
		this._lazyFriendlyName = new Lazy<string>(() => identity.FriendlyName);
	}

	public string Fingerprint => this._lazyFingerprint.Value;

	public string FriendlyName => this._lazyFriendlyName.Value;
}

/*
 * Works out and publishes the licensing state of the application. It combines a lease saved on
 * disk, a renewal or registration call to a remote center, signature verification, and local
 * checks of dates, device fingerprint and remote-session permission. Start runs CheckLicenseAsync,
 * which reads the saved ticket and asks the center to renew it. It then accepts a verified
 * returned lease, records a 403 refusal, or falls back to the lease already on disk. Verified
 * leases go through the same ordered checks (license expiry, lease expiry, device, remote session,
 * warning window) before SetState publishes the result, and each state property raises
 * PropertyChanged only when its value changes.
 */
using log4net;
using Valdator.Globalization;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Time;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

[BuildInfo(208)]
internal sealed class LicenseManager : ILicenseManager, INotifyPropertyChanged
{
	public int Revision = 252;

	/// <summary>
	/// Every dependency is required, and a null argument throws ArgumentNullException naming it, so
	/// later methods use these fields without null checks.
	/// </summary>
	public LicenseManager(ILeaseStore fileStore, IFileCenter fileCenter, ICredentialValidator fileVerifier, IDateSource dateSource, IDeviceInfo deviceInfo, ISessionInformation sessionInfo, IResourceStore rs)
	{
		if (fileStore == null)
		{
			throw new ArgumentNullException("fileStore");
		}
		this.fileStore = fileStore;
		if (fileCenter == null)
		{
			throw new ArgumentNullException("fileCenter");
		}
		this.fileCenter = fileCenter;
		if (fileVerifier == null)
		{
			throw new ArgumentNullException("fileVerifier");
		}
		this.fileVerifier = fileVerifier;
		if (dateSource == null)
		{
			throw new ArgumentNullException("dateSource");
		}
		this.dateSource = dateSource;
		if (deviceInfo == null)
		{
			throw new ArgumentNullException("deviceInfo");
		}
		this.deviceInfo = deviceInfo;
		if (sessionInfo == null)
		{
			throw new ArgumentNullException("sessionInfo");
		}
		this.sessionInfo = sessionInfo;
		if (rs == null)
		{
			throw new ArgumentNullException("rs");
		}
		this.rs = rs;
	}

	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Holds the enum's default value until the first SetState call; CheckIsPossible and
	/// ValidateAsync compare it against NotStarted and Checking.
	/// </summary>
	public LicenseState State
	{
		get
		{
			return this.state;
		}
		private set
		{
			if (this.state == value)
			{
				return;
			}
			this.state = value;
			this.OnPropertyChanged("State");
		}
	}

	public string StateDetails
	{
		get
		{
			return this.stateDetails;
		}
		private set
		{
			if (this.stateDetails == value)
			{
				return;
			}
			this.stateDetails = value;
			this.OnPropertyChanged("StateDetails");
		}
	}

	public string LastActionDetails
	{
		get
		{
			return this.lastActionDetails;
		}
		private set
		{
			if (this.lastActionDetails == value)
			{
				return;
			}
			this.lastActionDetails = value;
			this.OnPropertyChanged("LastActionDetails");
		}
	}

	public Lease Lease
	{
		get
		{
			return this.lease;
		}
		private set
		{
			// Compared by reference, so assigning an equal but distinct Lease object still raises
			// PropertyChanged.
			if (object.ReferenceEquals(this.lease, value))
			{
				return;
			}
			this.lease = value;
			this.OnPropertyChanged("Lease");
		}
	}

	public bool ContactWithAdminCenterFailed
	{
		get
		{
			return this.contactWithAdminCenterFailed;
		}
		private set
		{
			if (this.contactWithAdminCenterFailed == value)
			{
				return;
			}
			this.contactWithAdminCenterFailed = value;
			this.OnPropertyChanged("ContactWithAdminCenterFailed");
		}
	}

	public IDeviceInfo DeviceInfo
	{
		get
		{
			return this.deviceInfo;
		}
	}

	/// <summary>
	/// Assigns the five values in a fixed order, so listeners see Lease change before State, and
	/// each setter raises its event only when its own value differs. The log prints the argument
	/// lastActionDetails, which equals the property because the setter has just stored it.
	/// </summary>
	private void SetState(Lease lease, LicenseState state, string stateDetails, bool contactWithAdminCenterFailed, string lastActionDetails)
	{
		this.Lease = lease;
		this.State = state;
		this.StateDetails = stateDetails;
		this.ContactWithAdminCenterFailed = contactWithAdminCenterFailed;
		this.LastActionDetails = lastActionDetails;
		LicenseManager.Log.InfoFormat("State: {0}, StateDetails: {1}, ContactWithAdminCenterFailed: {2}, LastActionDetails: {3}", new object[]
		{
			this.State,
			this.StateDetails,
			this.ContactWithAdminCenterFailed,
			lastActionDetails
		});
	}

	async Task ILicenseManager.Start()
	{
		await this.CheckLicenseAsync();
	}

	public async Task<bool> RegisterAsync(string applicationId)
	{
		bool result;
		// Refuses to register while not started or while a check is running, returning false
		// without touching state.
		if (!this.CheckIsPossible())
		{
			result = false;
		}
		else
		{
			// The prior lease, state and details are kept so that a failed registration other than
			// 403 can restore them.
			LicenseState? previousState = new LicenseState?(this.State);
			string previousStateDetails = this.StateDetails;
			Lease previousLease = this.Lease;
			// Keeps the current lease visible while State is Checking, which also blocks a second
			// concurrent RegisterAsync through CheckIsPossible.
			this.SetState(previousLease, LicenseState.Checking, null, false, null);
			Response<SignedLease> apiResponse = await this.fileCenter.Register(applicationId, this.deviceInfo.Fingerprint, this.deviceInfo.FriendlyName);
			if (!apiResponse.IsSuccess)
			{
				if (apiResponse.Problem != null && !string.IsNullOrEmpty(apiResponse.Problem.LogInformation))
				{
					LicenseManager.Log.Error(apiResponse.Problem.LogInformation);
				}
				// A 403 clears the lease and marks the license as not renewed, yet the method
				// returns true here even though no lease was obtained.
				if (apiResponse.StatusCode == 403)
				{
					this.SetState(null, LicenseState.Unlicensed_LicenseNotRenewed, apiResponse.Problem?.Detail, apiResponse.ServerDidNotRespond, apiResponse.Problem?.Detail);
					result = true;
					return result;
				}
				// For other failures the earlier lease, state and details come back, but
				// ContactWithAdminCenterFailed and LastActionDetails reflect this response.
				this.SetState(previousLease, previousState.Value, previousStateDetails, apiResponse.ServerDidNotRespond, apiResponse.Problem?.Detail);
				result = false;
			}
			else
			{
				SignedLease signedLease = apiResponse.Result;
				// A lease with no ticket, a body that fails to decode, or a failed signature check
				// gives null and is reported as invalid; nothing is saved in that case.
				LeaseInfo leaseInfo = this.GetDemoOrNull(signedLease);
				if (leaseInfo == null)
				{
					this.SetState(null, LicenseState.Unlicensed_LeaseInvalid, this.rs.GetSafe("LeaseInvalid"), apiResponse.ServerDidNotRespond, null);
					result = false;
				}
				else
				{
					// Passes false so that a fingerprint mismatch on a freshly registered lease
					// does not start another registration, which would otherwise bounce between
					// RegisterAsync and the handler.
					await this.HandleLeaseOrLicenseExpireAndUpdateState(signedLease, leaseInfo, false);
					result = true;
				}
			}
		}
		return result;
	}

	public async Task<bool> CheckLicenseAsync()
	{
		// State becomes Checking while the current lease stays visible; RegisterAsync refuses to
		// run until a final state is set.
		this.SetState(this.Lease, LicenseState.Checking, null, false, null);
		string ticket = this.LoadTicket();
		// A missing saved entry and a saved entry without a ticket both go to demo mode without
		// contacting the center.
		if (string.IsNullOrEmpty(ticket))
		{
			this.SetState(null, LicenseState.Unlicensed_Demo, null, false, null);
			LicenseManager.Log.Info("No ticket saved yet. Demo mode");
			return false;
		}
		Response<SignedLease> apiResponse = await this.CheckLease(ticket);
		// A 403 on renewal stores an entry that keeps only the ticket, so the next check can try
		// to renew that same ticket again.
		if (this.Handle_Php_ForbiddenResponse_OrNot(apiResponse, ticket))
		{
			LicenseManager.Log.Info("CheckLicense - License was not renewed");
			return false;
		}
		// Apart from a 403, anything that does not yield a verifiable lease (a failed call, no
		// response, or an invalid lease body) goes to the fallback.
		LeaseInfo leaseInfo = this.GetDemoOrNull(apiResponse.Result);
		if (leaseInfo != null)
		{
			// Passing true lets a device mismatch start a re-registration under the lease's
			// license id.
			await this.HandleLeaseOrLicenseExpireAndUpdateState(apiResponse.Result, leaseInfo, true);
			return true;
		}
		this.FallbackToLoadedOrNew(apiResponse.ServerDidNotRespond);
		// Overwrites both detail properties chosen by the fallback with the server's problem text,
		// which is null when the response carried no problem.
		this.StateDetails = this.LastActionDetails = apiResponse.Problem?.Detail;
		return false;
	}

	public Task<bool> ValidateAsync()
	{
		// Only permitted before the manager has started; otherwise it returns false and leaves the
		// store alone. The result is whatever the store's Clear reports.
		if (this.State != LicenseState.NotStarted)
		{
			LicenseManager.Log.WarnFormat("ClearSavedLease: Can only clear when NotStarted: {0}", this.State);
			return Task.FromResult<bool>(false);
		}
		return Task.FromResult<bool>(this.fileStore.Clear());
	}

	/// <summary>
	/// Saves without verifying the lease or changing state; the next CheckLicenseAsync reads the
	/// ticket from it.
	/// </summary>
	public Task<bool> StoreLeaseAsync(SignedLease lease)
	{
		return Task.FromResult<bool>(this.fileStore.Save(lease));
	}

	/// <summary>
	/// Returns true only for a non-null, unsuccessful response with status 403, after storing the
	/// ticket-only entry and clearing the lease; every other response is left to the caller.
	/// </summary>
	private bool Handle_Php_ForbiddenResponse_OrNot(Response<SignedLease> apiResponse, string expectedTicket)
	{
		if (apiResponse != null && !apiResponse.IsSuccess && apiResponse.StatusCode == 403)
		{
			this.SaveNoLeaseTicket(expectedTicket);
			this.SetState(null, LicenseState.Unlicensed_LicenseNotRenewed, apiResponse.Problem?.Detail, apiResponse.ServerDidNotRespond, apiResponse.Problem?.Detail);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Decides state offline from the lease saved on disk, applying the same checks in the same
	/// order as HandleLeaseOrLicenseExpireAndUpdateState, but saving nothing and passing
	/// serverDidNotRespond through. A saved entry that fails verification is told apart from no
	/// entry at all: no entry means demo, while any other failure means invalid.
	/// </summary>
	private void FallbackToLoadedOrNew(bool serverDidNotRespond)
	{
		SignedLease savedSignedLease = this.fileStore.Load();
		LeaseInfo leaseInfo = this.GetDemoOrNull(savedSignedLease);
		if (leaseInfo == null)
		{
			if (savedSignedLease == null)
			{
				LicenseManager.Log.Info("No lease saved yet. Demo mode");
				this.SetState(null, LicenseState.Unlicensed_Demo, null, serverDidNotRespond, null);
			}
			else
			{
				LicenseManager.Log.Warn("FallbackToLoadedOrNew: Invalid saved lease");
				this.SetState(null, LicenseState.Unlicensed_LeaseInvalid, this.rs.GetSafe("LeaseInvalid"), serverDidNotRespond, null);
			}
			return;
		}
		Lease lease = leaseInfo.GetLease();
		DateTime? dateTime;
		if (lease == null)
		{
			dateTime = null;
		}
		else
		{
			License license = lease.License;
			if (license == null)
			{
				dateTime = null;
			}
			else
			{
				DateTime? expires = license.Expires;
				// Only the date part counts, and a license without an expiry date is never treated
				// as expired.
				dateTime = ((expires != null) ? new DateTime?(expires.GetValueOrDefault().Date) : null);
			}
		}
		DateTime? licenseExpires = dateTime;
		DateTime now = this.dateSource.UtcNow;
		DateTime date = now.Date;
		DateTime? dateTime2 = licenseExpires;
		DateTime valueOrDefault = dateTime2.GetValueOrDefault();
		// Compared as whole dates, so a license whose expiry falls on the current UTC day still
		// passes until that day ends.
		if (dateTime2 != null && valueOrDefault < date)
		{
			LicenseManager.Log.Info("FallbackToLoadedOrNew - License is expired!");
			// Expired licenses and leases keep the lease visible, while invalid ones clear it to
			// null.
			this.SetState(leaseInfo.GetLease(), LicenseState.Unlicensed_LicenseExpired, null, serverDidNotRespond, null);
		}
		else
		{
			Lease lease2 = leaseInfo.GetLease();
			if (lease2 == null)
			{
				dateTime = null;
			}
			else
			{
				DateTime expires = lease2.Expires;
				dateTime = new DateTime?(expires.Date);
			}
			licenseExpires = dateTime;
			now = this.dateSource.UtcNow;
			date = now.Date;
			DateTime? dateTime3 = licenseExpires;
			valueOrDefault = dateTime3.GetValueOrDefault();
			if (dateTime3 != null && valueOrDefault < date)
			{
				LicenseManager.Log.Info("FallbackToLoadedOrNew - Lease expired!");
				this.SetState(leaseInfo.GetLease(), LicenseState.Unlicensed_LeaseExpired, null, serverDidNotRespond, null);
			}
			else
			{
				string text = this.deviceInfo.Fingerprint;
				Lease lease3 = leaseInfo.GetLease();
				// Equal fingerprints pass. A lease without a Device compares against null and
				// fails unless the local fingerprint is also null.
				if (!(text != ((lease3 != null) ? lease3.Device?.Fingerprint : null)))
				{
					if (this.sessionInfo.IsRemoteSession && !leaseInfo.GetLease().License.Options.AllowRemoteSessions)
					{
						LicenseManager.Log.Warn("FallbackToLoadedOrNew - Remote session and remote sessions are not allowed!");
						this.SetState(null, LicenseState.Unlicensed_LeaseInvalid, this.rs.GetSafe("RemoteSessionNotAllowed"), serverDidNotRespond, null);
					}
					else
					{
						// Inside the warning window the state signals that expiry is imminent;
						// otherwise the saved lease is accepted as loaded.
						LicenseState licenseState = this.isInStartWarningPeriod(leaseInfo.GetLease()) ? LicenseState.Unlicensed_LeaseExpiresNow : LicenseState.Unlicensed_LeaseWasLoaded;
						LicenseManager.Log.InfoFormat("FallbackToLoadedOrNew - State: {0}", licenseState);
						this.SetState(leaseInfo.GetLease(), licenseState, null, serverDidNotRespond, null);
					}
				}
				else
				{
					LicenseManager.Log.Warn("FallbackToLoadedOrNew: Device fingerprint mismatch");
					this.SetState(null, LicenseState.Unlicensed_LeaseInvalid, this.rs.GetSafe("DeviceChanged"), serverDidNotRespond, null);
				}
			}
		}
	}

	/// <summary>
	/// Saves the signed lease first, so even a lease that then fails the date, device or session
	/// checks replaces the stored one. The checks run in order and the first failure decides the
	/// state; ContactWithAdminCenterFailed is always set to false here. Throws ArgumentException
	/// when leaseInfo holds no lease.
	/// </summary>
	private async Task HandleLeaseOrLicenseExpireAndUpdateState(SignedLease signedLease, LeaseInfo leaseInfo, bool registerAgainOnDeviceChange)
	{
		if (leaseInfo == null)
		{
			throw new ArgumentNullException("leaseInfo");
		}
		if (leaseInfo.GetLease() == null)
		{
			throw new ArgumentException("leaseInfo");
		}
		if (signedLease == null)
		{
			throw new ArgumentNullException("signedLease");
		}
		this.SaveLease(signedLease);
		License license = leaseInfo.GetLease().License;
		DateTime? licenseExpires = license?.Expires?.Date;
		DateTime today = this.dateSource.UtcNow.Date;
		if (licenseExpires != null && licenseExpires.Value < today)
		{
			LicenseManager.Log.Warn("HandleLeaseOrLicenseExpireAndUpdateState - License is expired!");
			this.SetState(leaseInfo.GetLease(), LicenseState.Unlicensed_LicenseExpired, null, false, null);
			return;
		}
		if (leaseInfo.GetLease().Expires.Date < this.dateSource.UtcNow.Date)
		{
			LicenseManager.Log.Warn("HandleLeaseOrLicenseExpireAndUpdateState - Lease expired!");
			this.SetState(leaseInfo.GetLease(), LicenseState.Unlicensed_LeaseExpired, null, false, null);
			return;
		}
		// On a mismatch the lease is cleared. With registerAgainOnDeviceChange set, this device is
		// registered under the lease's license id, or under an empty id when the license is
		// missing. RegisterAsync proceeds because SetState has just left the Checking state.
		if (this.deviceInfo.Fingerprint != leaseInfo.GetLease().Device?.Fingerprint)
		{
			LicenseManager.Log.Warn("HandleLeaseOrLicenseExpireAndUpdateState: Device fingerprint mismatch");
			this.SetState(null, LicenseState.Unlicensed_LeaseInvalid, this.rs.GetSafe("DeviceChanged"), false, this.rs.GetSafe("DeviceChanged"));
			if (registerAgainOnDeviceChange)
			{
				await this.RegisterAsync(leaseInfo.GetLease().License?.Id ?? string.Empty);
			}
			return;
		}
		if (this.sessionInfo.IsRemoteSession && !leaseInfo.GetLease().License.Options.AllowRemoteSessions)
		{
			LicenseManager.Log.Warn("FallbackToLoadedOrNew - Remote session and remote sessions are not allowed!");
			this.SetState(null, LicenseState.Unlicensed_LeaseInvalid, this.rs.GetSafe("RemoteSessionNotAllowed"), false, this.rs.GetSafe("RemoteSessionNotAllowed"));
			return;
		}
		LicenseState licenseState = this.isInStartWarningPeriod(leaseInfo.GetLease()) ? LicenseState.Unlicensed_LeaseExpiresNow : LicenseState.Unlicensed_LeaseWasLoaded;
		LicenseManager.Log.InfoFormat("HandleLeaseOrLicenseExpireAndUpdateState - State: {0}", licenseState);
		this.SetState(leaseInfo.GetLease(), licenseState, null, false, null);
	}

	/// <summary>
	/// True from the StartWarning day onwards, comparing dates only; a missing lease or a missing
	/// StartWarning gives false. For example, a StartWarning on the current UTC day already returns
	/// true.
	/// </summary>
	private bool isInStartWarningPeriod(Lease lease)
	{
		if (lease != null)
		{
			DateTime? startWarning = lease.StartWarning;
			if (startWarning != null)
			{
				DateTime valueOrDefault = startWarning.GetValueOrDefault();
				return valueOrDefault.Date <= this.dateSource.UtcNow.Date;
			}
		}
		return false;
	}

	/// <summary>
	/// Gates RegisterAsync so that it runs only after the manager has started and while no check is
	/// in progress.
	/// </summary>
	private bool CheckIsPossible()
	{
		return this.State != LicenseState.NotStarted && this.State != LicenseState.Checking;
	}

	/// <summary>
	/// Recomputed from the current Lease on every read, with no change notification. A null lease,
	/// or an expiry on the current UTC day, gives false.
	/// </summary>
	public bool LeaseIsExpired
	{
		get
		{
			Lease lease = this.Lease;
			DateTime? dateTime;
			if (lease == null)
			{
				dateTime = null;
			}
			else
			{
				DateTime expires = lease.Expires;
				dateTime = new DateTime?(expires.Date);
			}
			DateTime? leaseExpires = dateTime;
			DateTime date = this.dateSource.UtcNow.Date;
			return leaseExpires != null && leaseExpires.Value < date;
		}
	}

	/// <summary>
	/// Same rule for the license: a null lease, null license or null Expires gives false, and
	/// expiry counts only once its date is before today's UTC date.
	/// </summary>
	public bool LicenseIsExpired
	{
		get
		{
			Lease lease = this.Lease;
			DateTime? licenseExpires;
			if (lease == null)
			{
				licenseExpires = null;
			}
			else
			{
				License license = lease.License;
				DateTime? dateTime;
				if (license == null)
				{
					dateTime = null;
				}
				else
				{
					DateTime? expires = license.Expires;
					dateTime = ((expires != null) ? new DateTime?(expires.GetValueOrDefault().Date) : null);
				}
				licenseExpires = dateTime;
			}
			DateTime date = this.dateSource.UtcNow.Date;
			return licenseExpires != null && licenseExpires.Value < date;
		}
	}

	private string LoadTicket()
	{
		SignedLease signedLease = this.fileStore.Load();
		if (signedLease == null)
		{
			return null;
		}
		return signedLease.Ticket;
	}

	/// <summary>
	/// Keeps the ticket but blanks the lease and its signature; the result of Save is ignored.
	/// </summary>
	private void SaveNoLeaseTicket(string ticket)
	{
		SignedLease signedDemoLease = new SignedLease
		{
			Lease = string.Empty,
			LeaseSignature = string.Empty,
			Ticket = ticket
		};
		this.fileStore.Save(signedDemoLease);
	}

	private bool SaveLease(SignedLease signedLease)
	{
		return this.fileStore.Save(signedLease);
	}

	/// <summary>
	/// Returns a LeaseInfo only when every step passes, in this order: a non-blank ticket, a
	/// decodable lease, then a valid signature. The ticket becomes the label.
	/// </summary>
	private LeaseInfo GetDemoOrNull(SignedLease signedLease)
	{
		if (signedLease == null)
		{
			return null;
		}
		if (string.IsNullOrWhiteSpace(signedLease.Ticket))
		{
			return null;
		}
		Lease lease = this.DecodeLease(signedLease.Lease);
		if (lease == null)
		{
			return null;
		}
		if (!this.VerifyLease(signedLease))
		{
			return null;
		}
		LeaseInfo leaseInfo = new LeaseInfo();
		leaseInfo.SetLease(lease);
		leaseInfo.SetLabel(signedLease.Ticket);
		return leaseInfo;
	}

	private bool VerifyLease(SignedLease signedLease)
	{
		// The signature is checked against the raw Base64 lease text as stored, not against the
		// decoded object.
		return this.fileVerifier.ValidateCredentials(signedLease.Lease, signedLease.LeaseSignature);
	}

	/// <summary>
	/// Expects Base64 of UTF-8 JSON, read with web defaults (camelCase names, case-insensitive
	/// matching). Any exception, from null input, malformed Base64 or invalid JSON, yields null.
	/// </summary>
	private Lease DecodeLease(string base64String)
	{
		Lease result;
		try
		{
			byte[] bytes = Convert.FromBase64String(base64String);
			result = JsonSerializer.Deserialize<Lease>(Encoding.UTF8.GetString(bytes), new JsonSerializerOptions(JsonSerializerDefaults.Web));
		}
		catch
		{
			result = null;
		}
		return result;
	}

	private async Task<Response<SignedLease>> CheckLease(string ticket)
	{
		LicenseManager.Log.Info("CheckLease - Renewing lease");
		Response<SignedLease> response = await this.fileCenter.Renew(ticket);
		// Logs "no response" instead of a status code when Renew returns null.
		LicenseManager.Log.Info("CheckLease - Response status: " + (response == null ? "no response" : response.StatusCode.ToString()));
		return response;
	}

	private void OnPropertyChanged(string property)
	{
		// Copying the handler first means an unsubscribe between the null check and the call
		// cannot cause a null invocation.
		PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		if (propertyChanged == null)
		{
			return;
		}
		propertyChanged(this, new PropertyChangedEventArgs(property));
	}

	/// <summary>
	/// Logger named after the declaring type, shared by all instances.
	/// </summary>
	private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

	private Lease lease;

	private LicenseState state;

	private string stateDetails;

	private string lastActionDetails;

	private bool contactWithAdminCenterFailed;

	private readonly ILeaseStore fileStore;

	private readonly IFileCenter fileCenter;

	private readonly ICredentialValidator fileVerifier;

	private readonly IDateSource dateSource;

	private readonly IDeviceInfo deviceInfo;

	private readonly ISessionInformation sessionInfo;

	private readonly IResourceStore rs;
}

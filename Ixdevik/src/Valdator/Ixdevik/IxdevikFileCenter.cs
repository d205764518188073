/*
 * Tracks the application's license status by mapping the lease manager's state onto its own state
 * enum and publishing each change through property-change notifications. Initialization and
 * renewal first set the state to Checking, then ask the lease manager for its state and pass it
 * through ApplyStateFromLicence. Only when that yields Unlicensed_Demo does the code fall back to
 * a locally stored activation key, which is verified with VerifyKeyAsync and parsed as nested XML.
 * The last settled state is kept separately, so GetState callers never see the transient Checking
 * value.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Valdator.IO;
using Valdator.IO.Compression;
using Valdator.Licening;
using Valdator.Logging;
using Valdator.Ixdevik.Cloud.Dto;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik
{
	/// <summary>
	/// Gebruiken om te controleren op de licentie
	/// </summary>
	[BuildInfo(24)]
	public partial class IxdevikFileCenter : INotifyPropertyChanged, IIxdevikFileService, ILicenseFileCenter
	{
		readonly ILicenseManager _leaseManager;
		readonly IDeviceInfo _deviceInfoService;
		readonly IActivationValidator _fileManager;

		/// <summary>
		/// _originalState holds the last settled state. OnStateChanged updates it and skips
		/// Unspecified and Checking.
		/// </summary>
		IxdevikFileCenterState _state, _originalState;
		string _lastStateDetails, _lastActionDetails;

		LicenseContent _licenseContent;

		/// <summary>
		/// Resolved once, when the instance is created. It supplies the language, user name and
		/// fingerprint for GetUser.
		/// </summary>
		Instellingen _instellingen = DIContainer.Instance.Get<Instellingen>();

		internal IxdevikFileCenter(IDeviceInfo deviceInfo, IActivationValidator fileManager, ILicenseManager leaseManager)
		{
			_deviceInfoService = deviceInfo ?? throw new ArgumentNullException(nameof(deviceInfo));
			_fileManager = fileManager ?? throw new ArgumentNullException(nameof(fileManager));
			_leaseManager = leaseManager ?? throw new ArgumentNullException(nameof(leaseManager));
		}


		public event PropertyChangedEventHandler PropertyChanged;

		public IxdevikFileCenterState State
		{
			get { return _state; }
			// Unlike the other setters, this one notifies even when the value is unchanged.
			// OnStateChanged runs first, so _originalState is already current when listeners
			// react.
			private set
			{
				_state = value;
				this.OnStateChanged(_state);
				OnPropertyChanged(nameof(State));
			}
		}

		private IxdevikFileCenterState GetOriginalState()
		{
			return _originalState;
		}

		void OnStateChanged(IxdevikFileCenterState state)
		{
			// Example: the state is Licensed_LeaseOK and a renewal sets Checking; _originalState
			// stays Licensed_LeaseOK until the renewal result is assigned.
			if (IxdevikFileCenterState.Unspecified != state && state != IxdevikFileCenterState.Checking)
			{
				_originalState = state;
			}
		}

		IxdevikFileCenterState ILicenseFileCenter.GetState()
		{
			return GetOriginalState();
		}

		private string GetStateDetails()
		{
			return _lastStateDetails;
		}

		private void SetStateDetails(string value)
		{
			// The equality guard suppresses redundant notifications. The event carries the
			// interface's StateDetails property name.
			if (_lastStateDetails == value)
				return;

			_lastStateDetails = value;
			OnPropertyChanged(nameof(IIxdevikFileService.StateDetails));
		}

		string ILicenseFileCenter.GetLastErrorText()
		{
			return GetStateDetails();
		}

		public string LastActionDetails
		{
			get { return _lastActionDetails; }
			private set
			{
				if (_lastActionDetails == value)
				{
					return;
				}
				_lastActionDetails = value;

				OnPropertyChanged(nameof(IIxdevikFileService.LastActionDetails));
			}
		}

		async Task ILicenseFileCenter.InitializeIfNeeded()
		{
			// Runs only once: any other state, including Checking set by a call still in progress,
			// returns immediately.
			if (_state != IxdevikFileCenterState.Unspecified)
			{
				return;
			}

			this.State = IxdevikFileCenterState.Checking;
			this.SetStateDetails(null);
			this.LastActionDetails = null;

			await CheckLicense();

			// The local activation key is consulted only when the lease manager produced no
			// recognised licensed or unlicensed state.
			if (State == IxdevikFileCenterState.Unlicensed_Demo)
			{
				await LoadIxdevikFile();
			}
		}

		/// <summary>
		/// LicenseService van AdminCenter opvragen
		/// </summary>
		public async Task RenewAsync()
		{
			// Unlike InitializeIfNeeded, this always runs and calls CheckLicenseAsync. It also
			// forwards the lease manager's LastActionDetails, which CheckLicense passes as null.
			this.State = IxdevikFileCenterState.Checking;
			this.SetStateDetails(null);
			this.LastActionDetails = null;

			await _leaseManager.CheckLicenseAsync();

			this.ApplyStateFromLicence(_leaseManager.State, _leaseManager.StateDetails, _leaseManager.LastActionDetails, _leaseManager.Lease);

			if (State == IxdevikFileCenterState.Unlicensed_Demo)
			{
				await LoadIxdevikFile();
			}
		}

		async Task<bool> ILicenseFileCenter.ActivateAsync(string keyText)
		{
			return await VerifyKeyAsync(keyText);
		}

		/// <summary>
		/// Registratie van het activatie bestand
		/// </summary>
		/// <param name="activationFilePath"></param>
		/// <returns></returns>
		public async Task<bool> Register(String activationFilePath)
		{
			try
			{
				// Any exception while reading or verifying ends in false rather than propagating.
				var content = File.ReadAllText(activationFilePath);
				return await VerifyKeyAsync(content);
			}
			catch { }

			return false;
		}

		internal async Task<bool> ImportActivationFileAsync(string localFilePath)
		{
			try
			{
				// The lease manager is validated before the file is read; an exception from either
				// step returns false.
				await _leaseManager.ValidateAsync();

				string xmlContent = File.ReadAllText(localFilePath);
				return _fileManager.Matches(xmlContent);
			}
			catch { }

			return false;
		}

		internal async Task<bool> ImportLeaseFileAsync(string localFilePath)
		{
			try
			{
				await _leaseManager.ValidateAsync();

				// Web defaults mean camelCase property names and case-insensitive matching.
				SignedLease sl = JsonSerializer.Deserialize<SignedLease>(File.ReadAllText(localFilePath), new JsonSerializerOptions(JsonSerializerDefaults.Web));

				return await _leaseManager.StoreLeaseAsync(sl);
			}
			catch { return false; }
		}

		private bool EvaluateValidFile()
		{
			// The checks run in order and the first failing one returns false. Example: with a
			// lease, loaded content, nothing expired, ValidFromVersion "2.0" and a running version
			// "1.5", CompareVersions is negative, so the file is invalid.
			if (!HasLease2())
				return false;

			if (LicenseContent == null)
				return false;

			if (IsLicenseExpired())
				return false;

			if (IsLeaseExpired())
				return false;

			string validFromVersion = LicenseContent.ValidFromVersion;
			if (!string.IsNullOrEmpty(validFromVersion) && VersionComparer.CompareVersions(VersionComparer.GetEntryVersion(), validFromVersion) < 0)
				return false;

			if (IsReferenceBlocked())
				return false;

			return true;
		}

		public bool IsValidFile => EvaluateValidFile();

		private async Task CheckLicense()
		{
			await this._leaseManager.InitializeIfNeeded();
			// States that carry a lease pass it on so LicenseContent is rebuilt from it.
			// LeaseInvalid passes no lease, and every other state is applied as Unlicensed_Demo.
			switch (this._leaseManager.State)
			{
				case LicenseState.Unlicensed_LicenseNotRenewed:
				case LicenseState.Unlicensed_LicenseExpired:
				case LicenseState.Unlicensed_LeaseExpired:
				case LicenseState.Licensed_LeaseOK:
				case LicenseState.Licensed_LeaseWarning:
					this.ApplyStateFromLicence(_leaseManager.State, _leaseManager.StateDetails, null, _leaseManager.Lease);
					break;
				case LicenseState.Unlicensed_LeaseInvalid:
					this.ApplyStateFromLicence(_leaseManager.State, _leaseManager.StateDetails, null, null);
					break;
				default:
					this.ApplyStateFromLicence(LicenseState.Unlicensed_Demo, null, null, null);
					break;
			}
		}

		#region LicenseContent

		public LicenseContent LicenseContent
		{
			get { return _licenseContent; }
			private set
			{
				// The comparison is by reference, so an equal but separate instance still raises a
				// notification.
				if (_licenseContent == value)
				{
					return;
				}
				_licenseContent = value;

				OnPropertyChanged(nameof(LicenseContent));
			}
		}

		bool ILicenseFileCenter.IsDemo() => LicenseContent?.ExpiryDate < DateTime.MaxValue;

		private bool IsLicenseExpired()
		{
			return _leaseManager.LicenseIsExpired;
		}

		bool ILicenseFileCenter.HasLease() => State != IxdevikFileCenterState.Checking && IsLicenseExpired();

		/// <summary>
		/// true wanneer er een lease voorhanden is
		/// </summary>
		/// <returns></returns>
		internal bool HasLease2() => null != _leaseManager.Lease;

		public DateTime? LeaseExpiryDate => _leaseManager.Lease?.Expires.Date;

		internal bool IsLeaseExpired() => _leaseManager.LeaseIsExpired;

		public bool IsControleOrganisme => LicenseContent?.Installateur?.Naam?.Contains("Jalvatia") ?? false;

		/// <summary>
		/// IsValidFile is evaluated first, so LicenseContent is non-null whenever it is
		/// dereferenced here.
		/// </summary>
		public bool EducationOnly => IsValidFile && LicenseContent.EducationOnly;

		/// <summary>
		/// Example: while the file is invalid, reads are retried 5 times with a 1-second timeout.
		/// Once it is valid, both values become int.MaxValue and RetryReadFile is false.
		/// </summary>
		public int RetryReadFileNumberOfRetries => !IsValidFile ? 5 : int.MaxValue;
		public int RetryReadFileTimeoutSeconds => !IsValidFile ? 1 : int.MaxValue;
		public bool RetryReadFile => !IsValidFile;

		IDeviceInfo ILicenseFileCenter.GetDeviceInfo() => _deviceInfoService;

		bool ILicenseFileCenter.CanRenew() => _leaseManager.ContactWithAdminCenterFailed;

		string ILicenseFileCenter.GetStatusText()
		{
			if (LicenseContent == null)
				return null;

			// Returns PartnerId, or null when it is blank or no content is loaded.
			if (!string.IsNullOrWhiteSpace(LicenseContent.PartnerId))
			{
				return LicenseContent.PartnerId;
			}

			return null;
		}

		public User GetUser()
		{
			// License and settings fields are filled only when their source is present; otherwise
			// they keep their defaults.
			User m = new User();

			m.Application = "IXDEVIK";
			m.ApplicationVersion = VersionComparer.GetEntryVersion();

			if (LicenseContent != null)
			{
				var lc = LicenseContent;

				m.LicenseExpiryDate = lc.ExpiryDate;
				m.LicenseReference = lc.Reference;
				m.PartnerId = lc.PartnerId;
			}

			if (_instellingen != null)
			{
				m.Language = _instellingen.Taal;
				if (_instellingen.Gebruiker != null)
				{
					m.NamedUser = _instellingen.Gebruiker.Naam;
				}
				m.Fingerprint = _instellingen.Id;
			}

			return m;
		}

		#endregion

		#region Private

		async Task LoadIxdevikFile()
		{
			var key = this._fileManager.GetLabel();

			// With no stored key, the state stays demo and any previously loaded content is
			// cleared.
			if (string.IsNullOrEmpty(key))
			{
				this.State = IxdevikFileCenterState.Unlicensed_Demo;
				this.SetStateDetails(null);
				this.LicenseContent = null;
				return;
			}

			// When verification succeeds, the method returns without touching State, details or
			// content.
			if (await this.VerifyKeyAsync(key))
			{
				return;
			}

			// A key is present but was not verified. The failure and the lease manager's details
			// are recorded, and the content is parsed locally from the key so it can still be
			// shown.
			this.State = IxdevikFileCenterState.Unlicensed_LocalActivationKeyNotVerified;
			this.SetStateDetails(this._leaseManager.StateDetails);
			this.LastActionDetails = this._leaseManager.LastActionDetails;
			this.LicenseContent = this.ReadLicenseContent(key);
		}

		/// <summary>
		/// The License XML holds a Content string that is itself LicenseContent XML, so it is
		/// deserialized in two passes. Empty Content or any parse error returns null.
		/// </summary>
		LicenseContent ReadLicenseContent(string xmlContent)
		{
			try
			{
				using (StringReader sr = new StringReader(xmlContent))
				{
					var serializer = new XmlSerializer(typeof(License));
					var lic = serializer.Deserialize(sr) as License;
					if (string.IsNullOrEmpty(lic?.Content))
					{
						return null;
					}

					using (StringReader sr2 = new StringReader(lic.Content))
					{
						var lc = new XmlSerializer(typeof(LicenseContent));
						return lc.Deserialize(sr2) as LicenseContent;
					}
				}
			}
			catch { }
			return null;
		}

		void ApplyStateFromLicence(LicenseState s, string stateDetails, string lastActionDetails, Lease lease)
		{
			// Each lease state maps to the enum member of the same name. Any other value becomes
			// Unlicensed_Demo.
			switch (s)
			{
				case LicenseState.Licensed_LeaseWarning:
					this.State = IxdevikFileCenterState.Licensed_LeaseWarning;
					break;
				case LicenseState.Licensed_LeaseOK:
					this.State = IxdevikFileCenterState.Licensed_LeaseOK;
					break;
				case LicenseState.Unlicensed_LicenseNotRenewed:
					this.State = IxdevikFileCenterState.Unlicensed_LicenseNotRenewed;
					break;
				case LicenseState.Unlicensed_LicenseExpired:
					this.State = IxdevikFileCenterState.Unlicensed_LicenseExpired;
					break;
				case LicenseState.Unlicensed_LeaseExpired:
					this.State = IxdevikFileCenterState.Unlicensed_LeaseExpired;
					break;
				case LicenseState.Unlicensed_LeaseInvalid:
					this.State = IxdevikFileCenterState.Unlicensed_LeaseInvalid;
					break;
				default:
					this.State = IxdevikFileCenterState.Unlicensed_Demo;
					break;
			}

			// State is assigned before the details and content, so State listeners still see the
			// previous details and content.
			this.SetStateDetails(stateDetails);
			this.LastActionDetails = lastActionDetails;
			this.LicenseContent = lease.ToLicenseContent();
		}

		private bool IsReferenceBlocked()
		{
			// The reference may be null when no content is loaded; it is passed through unchanged.
			return WordBlocklist.IsBlockedHash(LicenseContent?.Reference);
		}

		void OnPropertyChanged(string propertyName)
		{
			// Copying the handler to a local first means a subscriber removed between the null
			// check and the invoke cannot cause a null call.
			var eventHandler = PropertyChanged;
			eventHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
}

/*
 * Combines a lease-based authorization center and a locally stored activation key into one
 * observable authorization state. StartAsync first asks the lease-based center, and only if that
 * maps to Unlicensed_Demo does it fall back to the local key, which is activated through the same
 * lease-based center. SetState copies each lease-based result into State, StateDetails,
 * LastActionDetails and LicenseContent. Each of these raises PropertyChanged when set.
 * IsValidLicense then combines lease presence, licence and lease expiry, minimum version and
 * blacklist checks. StableState keeps the last state that was neither NotStarted nor Checking.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Xml.Serialization;
using Valdator.Licening;
using Valdator.Ixdevik.Authorization.LicenseFile;
using Valdator.Ixdevik.Authorization.Online;
using Valdator.Ixdevik.Authorization.Online.Dto;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Properties;

namespace Valdator.Ixdevik.Authorization
{
    public class AuthorizationCenter : INotifyPropertyChanged, IAuthorizationCenter
    {
        private readonly ILeaseBasedAuthorizationCenter m_leaseBasedAuthorizationCenter;
        private readonly Online.DeviceInfo.IDeviceInfo m_deviceInfo;
        private readonly ILocalActivationKeyStore m_localActivationKeyStore;
        private AuthorizationCenterState m_state;
        /// <summary>
        /// Last settled state. It never receives NotStarted or Checking, and until a settled state
        /// is assigned it holds the enum's default value.
        /// </summary>
        private AuthorizationCenterState _stableState;
        private string m_stateDetails;
        private string m_lastActionDetails;
        private LicenseContent m_licenseContent;

        #region Constants
        public class Constants
        {
            /// <summary>
            /// RSA public key in the XML RSAKeyValue format, exposed as a public constant.
            /// </summary>
            public const string RSA_PUBLIC_KEY_LEASE =
                @"<RSAKeyValue><Modulus>yl11pjx9D/cG/Wu2/c0inDTQTCaNKNR5oDrvYn+dBTywZZTAgNB4webEpcGDQuUMqH0HM5TcfYG5lHv3kgp7uy3fkWGVKHeVk/GlS7K2OoW5DA05wdFtUJ/Vhj7C6NYV+z/z2QwtmbXPUnFLIcEVIk+wItf9ezY3gSl4Ob0RRRtqiM4Yvfc2wN0d1/+2UzQ+vSbfeZ/BMxIf4Gw5nVvDVR0R9oGDOMVlcnnNp0SyGJXaeQ4oPtnyvpjwzhGV6fQyf8UuH4Js+XsoV3VvjQSomDZmCTW8z/qUyg3mMDKGhQ2SY0C3Bvk8deH4roRC247J/JXkh5HLEZhxCzzTJDp0nQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        }
        #endregion

        #region State & StateDetails
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Intended for first-time initialisation of the authorization center
        /// </summary>
        public AuthorizationCenter(Online.DeviceInfo.IDeviceInfo deviceInfo,
                                   ILocalActivationKeyStore localActivationKeyStore,
                                   ILeaseBasedAuthorizationCenter leaseBasedAuthorizationCenter)
        {
            // Every dependency is required, so the rest of the class uses these fields without
            // null checks.
            m_deviceInfo = deviceInfo ?? throw new ArgumentNullException(nameof(deviceInfo));
            m_localActivationKeyStore = localActivationKeyStore 
                ?? throw new ArgumentNullException(nameof(localActivationKeyStore));
            m_leaseBasedAuthorizationCenter = leaseBasedAuthorizationCenter 
                ?? throw new ArgumentNullException(nameof(leaseBasedAuthorizationCenter));
        }

        public AuthorizationCenterState State
        {
            get { return m_state; }
            // Raises PropertyChanged on every assignment, even for an unchanged value, unlike the
            // detail properties. It also feeds StableState, which drops transitional values: going
            // from Licensed_LeaseOK to Checking leaves StableState at Licensed_LeaseOK.
            private set
            {
                m_state = value;
                StableState = m_state;
                OnPropertyChanged("State");
            }
        }

        public AuthorizationCenterState StableState
        {
            get => _stableState;
            // The setter is public, but NotStarted and Checking are silently ignored, and no
            // PropertyChanged is raised for this property.
            set
            {
                if (value == AuthorizationCenterState.NotStarted ||
                    value == AuthorizationCenterState.Checking)
                {
                    return;
                }

                _stableState = value;
            }
        }

        public string StateDetails
        {
            get { return m_stateDetails; }
            private set
            {
                // Strings compare by value, so reassigning the same text raises no notification.
                if (m_stateDetails == value)
                    return;

                m_stateDetails = value;
                OnPropertyChanged("StateDetails");
            }
        }

        public string LastActionDetails
        {
            get { return m_lastActionDetails; }
            private set
            {
                if (m_lastActionDetails == value)
                    return;

                m_lastActionDetails = value;
                OnPropertyChanged("LastActionDetails");
            }
        }

        /// <summary>
        /// Runs only while State is NotStarted. Nothing assigns NotStarted afterwards, so later
        /// calls return at once.
        /// </summary>
        public async Task StartAsync()
        {
            if (State != AuthorizationCenterState.NotStarted)
            {
                return;
            }

            State = AuthorizationCenterState.Checking;
            StateDetails = null;
            LastActionDetails = null;

            await StartLeaseBased();

            // The local activation key is tried only when the lease-based start ended in
            // Unlicensed_Demo, which covers every lease state that StartLeaseBased does not list
            // explicitly.
            if (State == AuthorizationCenterState.Unlicensed_Demo)
            {
                await StartWithLocalKey();
            }
        }

        /// <summary>
        /// Unlike StartAsync there is no state guard here, so renewal can run in any state,
        /// including before a start.
        /// </summary>
        public async Task RenewLeaseAsync()
        {
            State = AuthorizationCenterState.Checking;
            StateDetails = null;
            LastActionDetails = null;

            await m_leaseBasedAuthorizationCenter.RenewLeaseAsync();
            // A null Lease is allowed: the extension method returns null for it, which clears
            // LicenseContent.
            SetState(m_leaseBasedAuthorizationCenter.State,
                m_leaseBasedAuthorizationCenter.StateDetails,
                m_leaseBasedAuthorizationCenter.LastActionDetails,
                m_leaseBasedAuthorizationCenter.Lease);

            if (State == AuthorizationCenterState.Unlicensed_Demo)
            {
                await StartWithLocalKey();
            }
        }

        public async Task<bool> TryActivateWithActivationKeyAsync(string activationKey)
        {
            // Refuses while NotStarted or Checking. When StartWithLocalKey runs from StartAsync or
            // RenewLeaseAsync, State is already Unlicensed_Demo, so the guard lets that activation
            // through.
            if (new[]
                {
                    AuthorizationCenterState.NotStarted,
                    AuthorizationCenterState.Checking,
                }.Contains(State))
            {
                return false;
            }

            // Saved so that a rejected key restores the previous status. Only LastActionDetails
            // then shows the lease-based center's reason for the failure.
            var stateBefore = State;
            var stateDetailsBefore = StateDetails;

            State = AuthorizationCenterState.Checking;
            StateDetails = null;
            LastActionDetails = null;

            var activationResult = await m_leaseBasedAuthorizationCenter.ActivateAsync(activationKey);
            if (!activationResult)
            {
                State = stateBefore;
                StateDetails = stateDetailsBefore;
                LastActionDetails = m_leaseBasedAuthorizationCenter.LastActionDetails;
                return false;
            }

            // On success, state, details and licence content all come from the lease-based center.
            SetState(m_leaseBasedAuthorizationCenter.State,
                m_leaseBasedAuthorizationCenter.StateDetails,
                m_leaseBasedAuthorizationCenter.LastActionDetails,
                m_leaseBasedAuthorizationCenter.Lease);

            return true;
        }

        /// <summary>
        /// The whole file text is used as the key. Any exception, whether from reading the file or
        /// from activation, becomes false.
        /// </summary>
        public async Task<bool> TryActivateWithActivationFile(string activationFilePath)
        {
            try
            {
                var activationKey = File.ReadAllText(activationFilePath);
                var result = await TryActivateWithActivationKeyAsync(activationKey);
                return result;
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Clears the current lease, then stores the key without changing State. The key is used
        /// the next time StartWithLocalKey reads the store. If reading the file fails after the
        /// lease was cleared, the lease stays cleared and false is returned.
        /// </summary>
        public async Task<bool> SetLocalKey(string fileName)
        {
            try
            {
                await m_leaseBasedAuthorizationCenter.ClearLease();
                var activationKey = File.ReadAllText(fileName);
                return m_localActivationKeyStore.WriteActivationKey(activationKey);
            }
            catch
            {
                return false;
            }
        }

        public async Task<bool> SetLocalLease(string fileName)
        {
            try
            {
                await m_leaseBasedAuthorizationCenter.ClearLease();

                var signedBase64Lease = File.ReadAllText(fileName);
                // The file text is parsed as JSON with the Web defaults, which means camel-case,
                // case-insensitive property names.
                var signedLease = System.Text.Json.JsonSerializer.Deserialize<SignedLease>(
                    signedBase64Lease,
                    new System.Text.Json.JsonSerializerOptions(System.Text.Json.JsonSerializerDefaults.Web));

                return await m_leaseBasedAuthorizationCenter.SetLease(signedLease);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks run in order and the first failing one returns false. For example, with
        /// ValidFromVersion "5.2" and an entry version that CompareVersions ranks lower, such as
        /// "5.1", the result is false even when the lease is current.
        /// </summary>
        public bool IsValidLicense
        {
            get
            {
                if (!LeaseAvailable)
                {
                    return false;
                }

                if (LicenseContent == null)
                {
                    return false;
                }

                if (LicenseIsExpired)
                {
                    return false;
                }

                if (LeaseIsExpired)
                {
                    return false;
                }

                var validFromVersion = LicenseContent.ValidFromVersion;
                // A null or empty ValidFromVersion skips the version check entirely.
                if (!string.IsNullOrEmpty(validFromVersion))
                {
                    var executingAssemblyVersion = VersionComparer.GetEntryVersion();
                    if (VersionComparer.CompareVersions(executingAssemblyVersion, validFromVersion) < 0)
                        return false;
                }

                if (InBlacklist)
                    return false;

                return true;
            }
        }

        public LicenseContent LicenseContent
        {
            get { return m_licenseContent; }
            private set
            {
                if (m_licenseContent == value)
                    return;

                m_licenseContent = value;
                OnPropertyChanged("LicenseContent");
            }
        }

        /// <summary>
        /// False when there is no content, or when ExpiryDate is DateTime.MaxValue, the value
        /// ConvertToLicenseContent uses when the lease licence has no expiry.
        /// </summary>
        public bool LicenseHasExpiryDate => LicenseContent?.ExpiryDate is { } expiryDate
                                            && expiryDate < DateTime.MaxValue;


        public bool LicenseIsExpired => m_leaseBasedAuthorizationCenter.LicenseIsExpired;

        public bool LeaseAvailable => m_leaseBasedAuthorizationCenter.Lease != null;

        public DateTime? LeaseExpiryDate
        {
            get
            {
                var lease = m_leaseBasedAuthorizationCenter.Lease;
                // Null when there is no lease. Otherwise the time of day is dropped and only the
                // date part is kept.
                return lease?.Expires.Date;
            }
        }

        public bool LeaseIsExpired => m_leaseBasedAuthorizationCenter.LeaseIsExpired;

        /// <summary>
        /// True only when the installer name contains a fixed name fragment, compared
        /// case-sensitively. A null content, installer or name gives false.
        /// </summary>
        public bool ControleOrganismeIsLicensee =>
            m_licenseContent?.Installateur?.Naam?.Contains("Solnetor") ?? false;

        /// <summary>
        /// Short-circuit order matters: IsValidLicense already guarantees LicenseContent is not
        /// null before EducationOnly is read.
        /// </summary>
        public bool EducationOnly => IsValidLicense && LicenseContent.EducationOnly;

        public int RetryReadLicenseFileNumberOfRetries
        {
            // A valid licence gives int.MaxValue, effectively unbounded. Otherwise 5 retries are
            // allowed. Each read re-evaluates IsValidLicense.
            get { return IsValidLicense ? int.MaxValue : 5; }
        }

        public int RetryReadLicenseFileTimeoutSeconds
        {
            // Same split as the retry count: 1 second without a valid licence.
            get { return IsValidLicense ? int.MaxValue : 1; }
        }

        public bool RetryReadLicenseFile
        {
            get { return !IsValidLicense; }
        }

        public Online.DeviceInfo.IDeviceInfo DeviceInfo => m_deviceInfo;

        public bool ContactWithAdminCenterFailed => m_leaseBasedAuthorizationCenter.ContactWithAdminCenterFailed;

        public string PartnerId
        {
            get 
            {
                if (m_licenseContent == null)
                    return null;

                // Whitespace-only partner ids are normalised to null, so callers see either a real
                // id or null.
                if (string.IsNullOrWhiteSpace(m_licenseContent.PartnerId))
                    return null;

                return m_licenseContent.PartnerId;
            }
        }

        #endregion

        #region Local

        private async Task StartLeaseBased()
        {
            await m_leaseBasedAuthorizationCenter.StartAsync();

            // The five listed states keep the lease so LicenseContent can be built from it.
            // LeaseInvalid passes a null lease, so no content comes from an invalid lease. Any
            // other state becomes demo with no details and no content.
            switch (m_leaseBasedAuthorizationCenter.State)
            {
                case LeaseBasedAuthorizationCenterState.Unlicensed_LicenseNotRenewed:
                case LeaseBasedAuthorizationCenterState.Unlicensed_LicenseExpired:
                case LeaseBasedAuthorizationCenterState.Unlicensed_LeaseExpired:
                case LeaseBasedAuthorizationCenterState.Licensed_LeaseOK:
                case LeaseBasedAuthorizationCenterState.Licensed_LeaseWarning:
                    SetState(m_leaseBasedAuthorizationCenter.State,
                             m_leaseBasedAuthorizationCenter.StateDetails,
                             null,
                             m_leaseBasedAuthorizationCenter.Lease);
                    break;

                case LeaseBasedAuthorizationCenterState.Unlicensed_LeaseInvalid:
                    SetState(m_leaseBasedAuthorizationCenter.State,
                             m_leaseBasedAuthorizationCenter.StateDetails,
                             null,
                             null);
                    break;

                default:
                    SetState(LeaseBasedAuthorizationCenterState.Unlicensed_Demo,
                        null,
                        null,
                        null);
                    break;
            }
        }

        #endregion

        #region Local Activation Key

        /// <summary>
        /// Public and unguarded. If it is called while State is NotStarted or Checking,
        /// TryActivateWithActivationKeyAsync refuses at once, and the result is
        /// Unlicensed_LocalActivationKeyNotVerified.
        /// </summary>
        public async Task StartWithLocalKey()
        {
            string localKey = m_localActivationKeyStore.ReadActivationKey();
            // No stored key means plain demo mode, and any previous licence content is cleared.
            if (string.IsNullOrEmpty(localKey))
            {
                State = AuthorizationCenterState.Unlicensed_Demo;
                StateDetails = null;
                LicenseContent = null;
                return;
            }

            var activationResult = await TryActivateWithActivationKeyAsync(localKey);
            if (activationResult)
                return;

            // Activation failed, so the state reports an unverified key with the lease-based
            // center's details. LicenseContent is still parsed from the key text itself.
            State = AuthorizationCenterState.Unlicensed_LocalActivationKeyNotVerified;
            StateDetails = m_leaseBasedAuthorizationCenter.StateDetails;
            LastActionDetails = m_leaseBasedAuthorizationCenter.LastActionDetails;
            LicenseContent = TryReadLicenseContentFromKey(localKey);
        }

        /// <summary>
        /// The key is nested XML: an outer License document whose Content string holds a
        /// LicenseContent document. A parse failure at either level, or empty Content, yields null.
        /// </summary>
        private LicenseContent TryReadLicenseContentFromKey(string key)
        {
            try
            {
                using (var trafficLicenseFileReader = new StringReader(key))
                {
                    var trafficLicenseFileSerializer = new XmlSerializer(typeof(Valdator.Licening.License));
                    var trafficLicenseFile = trafficLicenseFileSerializer.Deserialize(trafficLicenseFileReader) as Valdator.Licening.License;

                    if (string.IsNullOrEmpty(trafficLicenseFile?.Content))
                    {
                        return null;
                    }

                    using (var licenseContentReader = new StringReader(trafficLicenseFile.Content))
                    {
                        var licenseContentSerializer = new XmlSerializer(typeof(LicenseContent));
                        return licenseContentSerializer.Deserialize(licenseContentReader) as LicenseContent;
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Privates

        /// <summary>
        /// Six lease states map by name to the matching AuthorizationCenterState, and any other
        /// value maps to Unlicensed_Demo. Details and LicenseContent are always overwritten, so a
        /// null lease clears the content.
        /// </summary>
        private void SetState(LeaseBasedAuthorizationCenterState state,
                              string stateDetails,
                              string lastActionDetails,
                              Lease lease)
        {
            switch (state)
            {
                case LeaseBasedAuthorizationCenterState.Licensed_LeaseWarning:
                    State = AuthorizationCenterState.Licensed_LeaseWarning;
                    break;
                case LeaseBasedAuthorizationCenterState.Licensed_LeaseOK:
                    State = AuthorizationCenterState.Licensed_LeaseOK;
                    break;
                case LeaseBasedAuthorizationCenterState.Unlicensed_LicenseNotRenewed:
                    State = AuthorizationCenterState.Unlicensed_LicenseNotRenewed;
                    break;
                case LeaseBasedAuthorizationCenterState.Unlicensed_LicenseExpired:
                    State = AuthorizationCenterState.Unlicensed_LicenseExpired;
                    break;
                case LeaseBasedAuthorizationCenterState.Unlicensed_LeaseExpired:
                    State = AuthorizationCenterState.Unlicensed_LeaseExpired;
                    break;
                case LeaseBasedAuthorizationCenterState.Unlicensed_LeaseInvalid:
                    State = AuthorizationCenterState.Unlicensed_LeaseInvalid;
                    break;
                default:
                    State = AuthorizationCenterState.Unlicensed_Demo;
                    break;
            }

            StateDetails = stateDetails;
            LastActionDetails = lastActionDetails;
            LicenseContent = lease.ConvertToLicenseContent();
        }

        /// <summary>
        /// Looks up the licence Reference in AuthorizationBlacklist. When there is no content, null
        /// is passed.
        /// </summary>
        private bool InBlacklist => AuthorizationBlacklist.Contains(LicenseContent?.Reference);

        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call reads the event once and skips raising it when there are
            // no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}

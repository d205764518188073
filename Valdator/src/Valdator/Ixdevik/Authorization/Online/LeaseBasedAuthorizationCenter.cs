/*
 * Keeps a licence state for this device by asking the admin center for a signed lease and falling
 * back to the locally cached one. StartAsync runs RenewLeaseAsync, which reads the cached ticket
 * and requests a new lease with it, while ActivateAsync asks with an activation key. A lease from
 * either the server or the cache goes through Verify (ticket present, Base64 JSON decodes,
 * signature matches). It then faces the same ordered checks: licence expiry, lease expiry, device
 * fingerprint, remote session, then the warning date. The five observable values are written
 * together through SetState, and ActivateAsync refuses to run until a first check has set a
 * non-default state.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Valdator.Ixdevik.Authorization.Online.Dto;
using Valdator.Ixdevik.Authorization.Online.DeviceInfo;
using Valdator.Globalization;
using log4net;
using Valdator.Ixdevik.Cloud;

namespace Valdator.Ixdevik.Authorization.Online
{
     using Time;

     /// <summary>
     /// Drives the licence state from a signed lease, fetched from the admin center when possible
     /// and from the local cache otherwise. Every state change goes through SetState so bound views
     /// get one notification per changed property.
     /// </summary>
     internal class LeaseBasedAuthorizationCenter : ILeaseBasedAuthorizationCenter, INotifyPropertyChanged
     {
          #region Private members

          /// <summary>
          /// One logger for the class, shared by every instance. It is named after the declaring
          /// type found by reflection.
          /// </summary>
          private static readonly ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType!);

          /// <summary>
          /// The decoded lease in effect. It is written only through the Lease property, so every
          /// change raises PropertyChanged. It stays set for the expired states, so callers can
          /// still read its dates, and is null in the demo, invalid and not-renewed states.
          /// </summary>
          private Lease                           m_lease                          = null;
          /// <summary>
          /// The enum's zero value means no check has finished yet. ClearLease only works in this
          /// state, and ActivateAsync does nothing in it.
          /// </summary>
          private LeaseBasedAuthorizationCenterState m_state                       = default;
          private string                          m_stateDetails                   = null;
          private string                          m_lastActionDetails              = null;
          private bool                            m_contactWithAdminCenterFailed   = false;

          /// <summary>
          /// Holds a single signed lease entry with its ticket. SetLease, StoreLeaseResponseInCache
          /// and ClearLeaseInCacheButKeepTicketForLaterAttempts overwrite it, ClearLease empties
          /// it, and renewal reads it twice: first for the ticket, then for the fallback lease.
          /// </summary>
          private readonly IPersistedSignedLease      m_cache                       = null;
          private readonly ILicenseCenter             m_adminCenter                = null;
          private readonly ISignatureVerifier         m_signatureVerifier          = null;
          /// <summary>
          /// Every expiry and warning comparison uses this source's UtcNow cut to its date, never
          /// the local clock.
          /// </summary>
          private readonly IDateSource                m_dateSource                 = null;
          private readonly Online.DeviceInfo.IDeviceInfo               m_deviceInfo                 = null;
          private readonly Online.DeviceInfo.ISessionInformation       m_sessionInformation         = null;
          private readonly ResourceStore              m_resourceStore              = null;

          public int STATUS_CODE_LICENSE_NOT_FOUND = 99;

          #endregion


          #region Constructors

          /// <summary>
          /// Every dependency is required and a null one throws ArgumentNullException naming that
          /// parameter. Nothing is contacted or loaded until StartAsync or another public method
          /// runs.
          /// </summary>
          public LeaseBasedAuthorizationCenter(IPersistedSignedLease cache,
                                               ILicenseCenter        adminCenter,
                                               ISignatureVerifier    signatureVerifier,
                                               IDateSource           dateSource,
                                               Online.DeviceInfo.IDeviceInfo deviceInfo,
                                               Online.DeviceInfo.ISessionInformation sessionInformation,
                                               ResourceStore         resourceStore)
          {
               m_cache = cache ?? throw new ArgumentNullException(nameof(cache));
               m_adminCenter = adminCenter ?? throw new ArgumentNullException(nameof(adminCenter));
               m_signatureVerifier = signatureVerifier ?? throw new ArgumentNullException(nameof(signatureVerifier));
               m_dateSource = dateSource ?? throw new ArgumentNullException(nameof(dateSource));
               m_deviceInfo = deviceInfo ?? throw new ArgumentNullException(nameof(deviceInfo));
               m_sessionInformation = sessionInformation ?? throw new ArgumentNullException(nameof(sessionInformation));
               m_resourceStore = resourceStore ?? throw new ArgumentNullException(nameof(resourceStore));
          }

          #endregion

          /// <summary>
          /// Each setter compares before it assigns, so writing the same value again raises no
          /// PropertyChanged. This is how SetState can write all five values and notify only the
          /// ones that changed.
          /// </summary>
          public LeaseBasedAuthorizationCenterState State
          {
               get => m_state;
               private set
               {
                    if (m_state != value)
                    {
                         m_state = value;
                         OnPropertyChanged(nameof(State));
                    }
               }
          }

          public string StateDetails
          {
               get => m_stateDetails;
               private set
               {
                    if (m_stateDetails != value)
                    {
                         m_stateDetails = value;
                         OnPropertyChanged(nameof(StateDetails));
                    }
               }
          }

          public string LastActionDetails
          {
               get => m_lastActionDetails;
               private set
               {
                    if (m_lastActionDetails != value)
                    {
                         m_lastActionDetails = value;
                         OnPropertyChanged(nameof(LastActionDetails));
                    }
               }
          }

          /// <summary>
          /// Compared by reference, not by content. Each decode builds a new Lease object, so
          /// re-applying an identical lease from the server still raises a Lease change.
          /// </summary>
          public Lease Lease
          {
               get => m_lease;
               private set
               {
                    if (!ReferenceEquals(m_lease, value))
                    {
                         m_lease = value;
                         OnPropertyChanged(nameof(Lease));
                    }
               }
          }

          public bool ContactWithAdminCenterFailed
          {
               get => m_contactWithAdminCenterFailed;
               private set
               {
                    if (m_contactWithAdminCenterFailed != value)
                    {
                         m_contactWithAdminCenterFailed = value;
                         OnPropertyChanged(nameof(ContactWithAdminCenterFailed));
                    }
               }
          }


          /// <summary>
          /// Exposes the injected device information so callers can show the fingerprint or name
          /// the lease is checked against.
          /// </summary>
          public Online.DeviceInfo.IDeviceInfo DeviceInfo => m_deviceInfo;

          #region Public interface

          #region ILeaseBasedAuthorizationCenter implementation

          /// <summary>
          /// The renewal result is discarded. Callers read the outcome from State and the detail
          /// properties instead.
          /// </summary>
          public async Task StartAsync()
          {
               await RenewLeaseAsync();
          }

          /// <summary>
          /// Returns false without calling the admin center while the state is still the default
          /// value or Checking. A 403 clears the lease and returns true; any other failure restores
          /// the previous lease, state and details.
          /// </summary>
          public async Task<bool> ActivateAsync(string licenseActivationKey)
          {
               if (!StateIsReadyToActivate)
                    return false;

               // These are captured before the Checking state overwrites them, so a failed call
               // can put all three back.
               var stateBeforeActivation = State;
               var stateDetailsBeforeActivation = StateDetails;
               var leaseBeforeActivation = Lease;

               // The lease is kept while checking, so a failed activation can fall back to it.
               SetState(leaseBeforeActivation, LeaseBasedAuthorizationCenterState.Checking, stateDetails: null);

               // The device fingerprint and friendly name go with the key, and the returned lease
               // is later checked against that same fingerprint.
               var responseFromAdminCenter = await m_adminCenter.ActivateAsync(licenseActivationKey, m_deviceInfo.Fingerprint!, m_deviceInfo.FriendlyName!);

               if (!responseFromAdminCenter.IsSuccess)
               {
                    // Server log text is written to the local log only when present. It never
                    // reaches the state details, which take Problem.Detail.
                    if (responseFromAdminCenter.Problem != null && !string.IsNullOrEmpty(responseFromAdminCenter.Problem.LogInformation))
                    {
                         s_log.Error(responseFromAdminCenter.Problem.LogInformation);

                    }

                    // 403 means the admin center refused the key outright, which is treated as a
                    // final answer rather than a failed call.
                    if (responseFromAdminCenter.StatusCode == 403)
                    {
                         SetState(null,
                                  LeaseBasedAuthorizationCenterState.Unlicensed_LicenseNotRenewed,
                                  stateDetails: responseFromAdminCenter.Problem?.Detail,
                                  contactWithAdminCenterFailed: responseFromAdminCenter.ServerDidNotRespond,
                                  lastActionDetails: responseFromAdminCenter.Problem?.Detail
                              );
                         return true;
                    }

                    // State, details and lease return to their old values, but
                    // ContactWithAdminCenterFailed and LastActionDetails take the new response's
                    // values. For example, a timeout restores Licensed_LeaseOK with the old lease
                    // while raising the failure flag.
                    SetState(leaseBeforeActivation,
                         stateBeforeActivation,
                         stateDetails: stateDetailsBeforeActivation,
                         contactWithAdminCenterFailed: responseFromAdminCenter.ServerDidNotRespond,
                         lastActionDetails: responseFromAdminCenter.Problem?.Detail
                         );
                    return false;
               }

               var signedLeaseFromAdminCenter = responseFromAdminCenter.Result;

               // A response reported as successful still has to pass signature verification before
               // it is trusted or cached.
               var verifiedLease = Verify(signedLeaseFromAdminCenter);
               if (verifiedLease == null)
               {
                    SetState(lease: null,
                         state: LeaseBasedAuthorizationCenterState.Unlicensed_LeaseInvalid,
                         stateDetails: m_resourceStore.GetSafe("Text.LeaseBasedAuthorizationCenter.InvalidLeaseFromAdminCenter.Message"),
                         contactWithAdminCenterFailed: responseFromAdminCenter.ServerDidNotRespond,
                         lastActionDetails: null);
                    return false;
               }

               // From here activation shares the renewal success path, which caches the signed
               // lease and applies the checks.
               SetStateBasedOnAdminCenterResponse(signedLeaseFromAdminCenter, verifiedLease);

               // True means the server's lease passed Verify. The final state can still be expired
               // or invalid after SetStateBasedOnAdminCenterResponse.
               return true;
          }

          /// <summary>
          /// Renewal needs a cached ticket. Without one the state becomes Unlicensed_Demo with no
          /// server call. If the server cannot supply a valid lease, the state falls back to the
          /// cached lease.
          /// </summary>
          public async Task<bool> RenewLeaseAsync()
          {
               // The lease is dropped up front, so observers never see the old lease paired with
               // the Checking state.
               SetState(lease: null, LeaseBasedAuthorizationCenterState.Checking, stateDetails: null);

               // Null when the cache has no entry. The ticket is read even when the lease next to
               // it would not verify.
               var cachedTicket = LoadCachedTicketOnly();
               if (string.IsNullOrEmpty(cachedTicket))
               {
                    SetState(lease: null, state: LeaseBasedAuthorizationCenterState.Unlicensed_Demo,  stateDetails: null);
                    s_log.Info($"{nameof(RenewLeaseAsync)} -- No cached ticket found, setting state to Unlicensed_Demo.");
                    return false;
               }

               // The response object is used directly, so a null response reaches the checks
               // below.
               Response<SignedLease?> responseFromAdminCenter = await GetNewLeaseFromAdminCenterAsync(cachedTicket);

               // A 403 ends renewal here, before any fallback to the cached lease, so a refused
               // licence cannot stay licensed offline.
               if (SetStateIfExplicitlyNotRenewedByAdminCenter(responseFromAdminCenter, cachedTicket))
               {
                    s_log.Info($"{nameof(RenewLeaseAsync)} -- Admin center actively refused ticket, setting state to LicenseNotRenewed.");
                    return false;
               }

               // For a failed call that is not a 403, Result is whatever the response carries. A
               // null Result makes Verify return null and leads to the cache fallback.
               var verifiedLease = Verify(responseFromAdminCenter.Result);
               if (verifiedLease != null)
               {
                    SetStateBasedOnAdminCenterResponse(responseFromAdminCenter.Result, verifiedLease);
                    return true;
               }

               // Passed into the cache path so the UI can show a valid offline lease together with
               // the flag that the server could not be reached.
               var serverDidNotRespond = responseFromAdminCenter.ServerDidNotRespond;
               // SetStateBasedOnCachedLease resets LastActionDetails and StateDetails, so the
               // server's problem text is written afterwards to survive.
               SetStateBasedOnCachedLease(serverDidNotRespond);
               // Example: the server does not respond and the cache holds a valid lease. The state
               // becomes Licensed_LeaseOK with ContactWithAdminCenterFailed true, and both detail
               // properties become Problem.Detail, or null when there is no Problem. This also
               // replaces any message the cache check wrote.
               var lastActionDetails = responseFromAdminCenter.Problem?.Detail;
               var stateDetails = lastActionDetails;
               LastActionDetails = lastActionDetails;
               StateDetails = stateDetails;

               // False even when the cached lease was found valid. It reports only that no fresh
               // lease came from the server.
               return false;
          }

          public Task<bool> ClearLease()
          {
               // Clearing is only allowed while the state is still the default value, before any
               // check has run.
               if (State != default)
               {
                    s_log.Warn($"{nameof(ClearLease)} -- Cannot clear lease while the authorization center is in state {State}");
                    return Task.FromResult(false);
               }

               // The cache's own result is returned. State and Lease stay unchanged.
               return Task.FromResult(m_cache.Clear());
          }

          public Task<bool> SetLease(SignedLease lease)
          {
               // Saved without verification and without touching State. The entry is read on the
               // next RenewLeaseAsync, both for its ticket and as the fallback lease.
               return Task.FromResult(m_cache.Save(lease));
          }

          #endregion

          /// <summary>
          /// Details and the failure flag are always overwritten. Omitted arguments reset them to
          /// null and false instead of keeping the old values.
          /// </summary>
          private void SetState(Lease? lease, LeaseBasedAuthorizationCenterState state, string? stateDetails, bool? contactWithAdminCenterFailed = null, string? lastActionDetails = null)
          {
               // The assignment order sets the order of PropertyChanged events: Lease, State,
               // StateDetails, ContactWithAdminCenterFailed, LastActionDetails. A handler for
               // State already sees the new Lease but still the old details.
               Lease = lease;
               State = state;
               StateDetails = stateDetails;
               ContactWithAdminCenterFailed = contactWithAdminCenterFailed ?? false;
               LastActionDetails = lastActionDetails;

               // Logs the values after assignment, so the log shows the resulting state even when
               // nothing changed.
               s_log.Info($"SETSTATE > State:{State} - StateDetails: {StateDetails} - ContactWithAdminCenterFailed: {ContactWithAdminCenterFailed} - Last action details: {lastActionDetails}");
          }

          private bool SetStateIfExplicitlyNotRenewedByAdminCenter(Response<SignedLease?> responseFromAdminCenter, string cachedTicket)
          {
               // A null or successful response counts as not refused and returns false, leaving
               // the caller to continue.
               if (responseFromAdminCenter != null && !responseFromAdminCenter.IsSuccess)
               {
                    if (responseFromAdminCenter.StatusCode == 403)
                    {
                         // Only the lease is wiped. The ticket is kept, so the next renewal can
                         // still ask the server.
                         ClearLeaseInCacheButKeepTicketForLaterAttempts(cachedTicket);

                         SetState(lease: null,
                              state: LeaseBasedAuthorizationCenterState.Unlicensed_LicenseNotRenewed,
                              stateDetails: responseFromAdminCenter.Problem?.Detail,
                              contactWithAdminCenterFailed: responseFromAdminCenter.ServerDidNotRespond,
                              lastActionDetails: responseFromAdminCenter.Problem?.Detail);

                         return true;
                    }
               }
               return false;
          }

          /// <summary>
          /// The checks run in order: signature, licence expiry, lease expiry, fingerprint, remote
          /// session. The first failing check sets the state. Licence expiry wins over lease expiry
          /// when both apply.
          /// </summary>
          private void SetStateBasedOnCachedLease(bool contactWithAdminServerFailed)
          {
               // The cache is read again here rather than reusing the ticket from the start of
               // renewal. A lease the server just stored is not involved, because this path runs
               // only when the server gave no verified lease.
               var signedLease = m_cache.Load();

               var verifiedLease = Verify(signedLease);
               if (verifiedLease == null)
               {
                    // Our cache didn't have a lease or verification of the lease failed
                    if (signedLease == null)
                    {
                         s_log.Info($"{nameof(SetStateBasedOnCachedLease)} -- No cached lease, setting state to Unlicensed_Demo");
                         SetState(lease: null, LeaseBasedAuthorizationCenterState.Unlicensed_Demo, stateDetails: null, contactWithAdminCenterFailed: contactWithAdminServerFailed);
                    }
                    else
                    {
                         s_log.Warn($"{nameof(SetStateBasedOnCachedLease)} -- Lease signature mismatch, setting state to Unlicensed_LeaseInvalid.");
                         SetState(lease: null,
                              LeaseBasedAuthorizationCenterState.Unlicensed_LeaseInvalid,
                              stateDetails: m_resourceStore.GetSafe("Text.LeaseBasedAuthorizationCenter.InvalidLeaseSignature.Message"),
                              contactWithAdminCenterFailed: contactWithAdminServerFailed,
                              null);
                    }

                    return;
               }

               // Only dates are compared, so a lease stays valid through its whole expiry day in
               // UTC. A null licence expiry makes the comparison false, which means the licence
               // never expires.
               if (verifiedLease.Lease?.License?.Expires?.Date < m_dateSource.UtcNow.Date)
               {
                    s_log.Info($"{nameof(SetStateBasedOnCachedLease)} -- Cached lease contains an expired license, setting state to LicenseExpired");
                    SetState(verifiedLease.Lease, LeaseBasedAuthorizationCenterState.Unlicensed_LicenseExpired, stateDetails: null, contactWithAdminCenterFailed: contactWithAdminServerFailed);
                    return;
               }

               // Lease.Expires is read as a plain date. The null-conditional only guards against a
               // missing Lease, which Verify does not return.
               if (verifiedLease.Lease?.Expires.Date < m_dateSource.UtcNow.Date)
               {
                    s_log.Info($"{nameof(SetStateBasedOnCachedLease)} -- Cached lease is expired, setting state to LeaseExpired");
                    SetState(verifiedLease.Lease, LeaseBasedAuthorizationCenterState.Unlicensed_LeaseExpired, stateDetails: null, contactWithAdminCenterFailed: contactWithAdminServerFailed);
                    return;
               }

               // A plain string comparison. A lease without a Device matches only when the local
               // fingerprint is null too.
               if (m_deviceInfo.Fingerprint != verifiedLease.Lease.Device?.Fingerprint)
               {
                    s_log.Warn($"{nameof(SetStateBasedOnCachedLease)} -- Device fingerprints don't match, setting state to Unlicensed_LeaseInvalid.");
                    SetState(lease: null,
                             LeaseBasedAuthorizationCenterState.Unlicensed_LeaseInvalid,
                             stateDetails: m_resourceStore.GetSafe("Text.LeaseBasedAuthorizationCenter.InvalidFingerprint.Message"),
                             contactWithAdminCenterFailed: contactWithAdminServerFailed,
                             lastActionDetails: null);
                    return;
               }

               // Runs after the fingerprint check, so a copied lease on another machine reports
               // the fingerprint message even when it is also in a remote session.
               if (m_sessionInformation.IsRemoteSession && !verifiedLease.Lease.License.Options.AllowRemoteSessions)
               {
                    s_log.Warn($"{nameof(SetStateBasedOnCachedLease)} -- Device is running on a remote session, while this is not allowed (AllowRemoteSessions = false).");
                    SetState(lease: null,
                             LeaseBasedAuthorizationCenterState.Unlicensed_LeaseInvalid,
                             stateDetails: m_resourceStore.GetSafe("Text.LeaseBasedAuthorizationCenter.ErrorRemoteSession.Message"),
                             contactWithAdminCenterFailed: contactWithAdminServerFailed,
                             lastActionDetails: null);
                    return;
               }

               // A valid lease past its StartWarning date counts as licensed but flagged, not
               // unlicensed.
               var newState = ShouldWarnAboutLeaseExpiration(verifiedLease.Lease) ? LeaseBasedAuthorizationCenterState.Licensed_LeaseWarning : LeaseBasedAuthorizationCenterState.Licensed_LeaseOK;
               s_log.Info($"{nameof(SetStateBasedOnCachedLease)} -- Cached lease is valid, setting state to {newState}");
               SetState(verifiedLease.Lease, newState, stateDetails: null, contactWithAdminCenterFailed: contactWithAdminServerFailed);
          }


          private void SetStateBasedOnAdminCenterResponse(SignedLease signedLeaseFromAdminCenter, VerifiedLease newLeaseFromAdminCenter)
          {
               // The decoded lease must be present because every check below reads it without a
               // null guard on Lease itself.
               if (newLeaseFromAdminCenter == null)
                    throw new ArgumentNullException(nameof(newLeaseFromAdminCenter));
               if (newLeaseFromAdminCenter.Lease == null)
                    throw new ArgumentException(nameof(newLeaseFromAdminCenter));

               if (signedLeaseFromAdminCenter == null)
                    throw new ArgumentNullException(nameof(signedLeaseFromAdminCenter));

               // The signed lease is cached before any check, so an expired or mismatched lease
               // from the server is also stored.
               StoreLeaseResponseInCache(signedLeaseFromAdminCenter);

               // ContactWithAdminCenterFailed is omitted in this method's SetState calls, so it
               // resets to false: the server did answer. For example, a licence expiring yesterday
               // gives Unlicensed_LicenseExpired while keeping the lease for display.
               if (newLeaseFromAdminCenter.Lease.License?.Expires?.Date < m_dateSource.UtcNow.Date)
               {
                    s_log.Warn($"{nameof(SetStateBasedOnAdminCenterResponse)} -- Admin center returned lease with expired license, setting state to LicenseExpired.");
                    SetState(newLeaseFromAdminCenter.Lease, LeaseBasedAuthorizationCenterState.Unlicensed_LicenseExpired, stateDetails: null);
                    return;
               }

               if (newLeaseFromAdminCenter.Lease.Expires.Date < m_dateSource.UtcNow.Date)
               {
                    s_log.Warn($"{nameof(SetStateBasedOnAdminCenterResponse)} -- Admin center returned expired lease, setting state to LeaseExpired.");
                    SetState(newLeaseFromAdminCenter.Lease, LeaseBasedAuthorizationCenterState.Unlicensed_LeaseExpired, stateDetails: null);
                    return;
               }

               // Unlike the cache path, the server path fills both StateDetails and
               // LastActionDetails with the resource message, so the activating user sees why it
               // failed.
               if (m_deviceInfo.Fingerprint != newLeaseFromAdminCenter.Lease.Device?.Fingerprint)
               {
                    s_log.Warn($"{nameof(SetStateBasedOnAdminCenterResponse)} -- Device fingerprints don't match, setting state to {nameof(LeaseBasedAuthorizationCenterState.Unlicensed_LeaseInvalid)}.");
                    SetState(lease: null,
                             LeaseBasedAuthorizationCenterState.Unlicensed_LeaseInvalid,
                             stateDetails: m_resourceStore.GetSafe("Text.LeaseBasedAuthorizationCenter.InvalidFingerprint.Message"),
                             contactWithAdminCenterFailed: false,
                             lastActionDetails: m_resourceStore.GetSafe("Text.LeaseBasedAuthorizationCenter.InvalidFingerprint.Message"));
                    return;
               }

               if (m_sessionInformation.IsRemoteSession && !newLeaseFromAdminCenter.Lease.License.Options.AllowRemoteSessions)
               {
                    s_log.Warn($"{nameof(SetStateBasedOnCachedLease)} -- Device is running on a remote session, while this is not allowed (AllowRemoteSessions = false).");
                    SetState(lease: null,
                             LeaseBasedAuthorizationCenterState.Unlicensed_LeaseInvalid,
                             stateDetails: m_resourceStore.GetSafe("Text.LeaseBasedAuthorizationCenter.ErrorRemoteSession.Message"),
                             contactWithAdminCenterFailed: false,
                             lastActionDetails: m_resourceStore.GetSafe("Text.LeaseBasedAuthorizationCenter.ErrorRemoteSession.Message"));
                    return;
               }

               // Reached only after all four checks pass. A lease expiring today is still
               // Licensed, and with StartWarning on or before today it is Licensed_LeaseWarning.
               var newState = ShouldWarnAboutLeaseExpiration(newLeaseFromAdminCenter.Lease) ? LeaseBasedAuthorizationCenterState.Licensed_LeaseWarning : LeaseBasedAuthorizationCenterState.Licensed_LeaseOK;
               s_log.Info($"{nameof(SetStateBasedOnAdminCenterResponse)} -- Admin center returned valid lease, setting state to {newState}");
               SetState(newLeaseFromAdminCenter.Lease, newState, stateDetails: null);
          }

          /// <summary>
          /// Without a StartWarning date no warning is ever raised. The warning starts on that day
          /// itself.
          /// </summary>
          private bool ShouldWarnAboutLeaseExpiration(Lease? lease)
          {
               // Example: with StartWarning on the 10th, the 9th gives false, and the 10th and
               // every later day give true, compared as UTC dates.
               if (lease?.StartWarning != null)
                    return lease.StartWarning.Value.Date <= m_dateSource.UtcNow.Date;

               return false;
          }

          /// <summary>
          /// Activation waits until a first check has finished and is refused while another check
          /// is running. That keeps the snapshot in ActivateAsync from capturing a transient
          /// Checking state.
          /// </summary>
          private bool StateIsReadyToActivate => State != default && State != LeaseBasedAuthorizationCenterState.Checking;

          // Lease expires earlier than today
          public bool LeaseIsExpired => Lease?.Expires.Date < m_dateSource.UtcNow.Date;

          /// <summary>
          /// False when there is no lease, no licence or no licence expiry date, the same rule the
          /// state checks use.
          /// </summary>
          public bool LicenseIsExpired => Lease?.License?.Expires?.Date < m_dateSource.UtcNow.Date;

          //Verification

          private string? LoadCachedTicketOnly()
          {
               // Only the ticket is needed to ask the server, so its lease may be empty or
               // unsigned.
               return m_cache.Load()?.Ticket;
          }

          /// <summary>
          /// Empty Lease and signature fields make Verify fail on this entry later, while
          /// LoadCachedTicketOnly still finds the ticket.
          /// </summary>
          private void ClearLeaseInCacheButKeepTicketForLaterAttempts(string ticket)
          {
               // An empty Lease string decodes to nothing, since an empty JSON document makes the
               // deserializer throw, which DecodeLease turns into null. The entry therefore never
               // verifies.
               var signedLease = new SignedLease
               {
                    Lease = string.Empty,
                    LeaseSignature = string.Empty,
                    Ticket = ticket
               };
               m_cache.Save(signedLease);
          }

          /// <summary>
          /// Returns the cache's result, which both callers ignore. A failed save does not change
          /// the state already being set.
          /// </summary>
          private bool StoreLeaseResponseInCache(SignedLease? signedLease)
          {
               return m_cache.Save(signedLease);
          }

          /// <summary>
          /// Returns null for a missing ticket, an undecodable lease or a bad signature. The lease
          /// is decoded before the signature is checked, and both must pass.
          /// </summary>
          private VerifiedLease? Verify(SignedLease? signedLease)
          {
               // The checks run cheapest first: a missing or blank ticket rejects the entry before
               // any decoding or signature work.
               if (signedLease == null)
                    return null;

               if (string.IsNullOrWhiteSpace(signedLease.Ticket))
                    return null;

               // Decoding comes before the signature check, so a lease that fails to decode never
               // reaches the verifier.
               var decodedLease = DecodeLease(signedLease.Lease);
               if (decodedLease == null)
                    return null;

               if (!VerifySignature(signedLease))
                    return null;

               // The ticket is valid, but may have been updated
               // Ensure our ticket is up to date
               return new VerifiedLease()
               {
                    Lease = decodedLease,
                    Ticket = signedLease.Ticket
               };
          }

          private bool VerifySignature(SignedLease leaseResponse)
          {
               // The verifier gets the lease exactly as stored, still Base64 text, not the decoded
               // bytes or JSON. Both strings are passed with null-forgiving operators.
               return m_signatureVerifier.Verify(leaseResponse.Lease!, leaseResponse.LeaseSignature!);
          }

          /// <summary>
          /// The lease is Base64-encoded UTF-8 JSON, read with web defaults so camelCase names
          /// match. Any decoding failure, including null, yields null.
          /// </summary>
          private Lease? DecodeLease(string? encoded)
          {
               try
               {
                    // FromBase64String throws on null or malformed input, and the catch below
                    // turns that into null. A JSON literal null also yields null, which Verify
                    // rejects.
                    var bytes = Convert.FromBase64String(encoded!);
                    var json = Encoding.UTF8.GetString(bytes);
                    // New options are built on each call. The web defaults make property names
                    // case-insensitive and camelCase.
                    return JsonSerializer.Deserialize<Lease>(json, new JsonSerializerOptions(JsonSerializerDefaults.Web));
               }
               catch
               {
                    return null;
               }
          }

          //Admin Center

          private async Task<Response<SignedLease?>> GetNewLeaseFromAdminCenterAsync(string ticket)
          {
               s_log.Info($"{nameof(GetNewLeaseFromAdminCenterAsync)} -- Requesting new lease from admin center...");
               // The response is logged with its status code, or "(null)" when the admin center
               // returns no response object.
               var response = await m_adminCenter.RenewLeaseAsync(ticket);
               s_log.Info($"{nameof(GetNewLeaseFromAdminCenterAsync)} -- Done, StatusCode = " + (response == null ? "(null)" : response.StatusCode.ToString()));
               return response;
          }
          #endregion

          #region INotifyPropertyChanged implementation

          /// <summary>
          /// Raised synchronously from the property setters, on whatever thread is running the
          /// state change at that point, which after an await may not be the caller's.
          /// </summary>
          public event PropertyChangedEventHandler? PropertyChanged;

          private void OnPropertyChanged(string propertyName)
          {
               PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
          }

          #endregion
     }

     /// <summary>
     /// Pairs a decoded lease with the ticket of the same cache or server entry. It is built only
     /// by Verify, so its Lease is never null when returned from there.
     /// </summary>
     class VerifiedLease
     {
          public Lease? Lease { get; set; } = null;
          public string? Ticket { get; set; } = null;
     }
}

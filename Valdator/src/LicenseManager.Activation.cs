using System;
using System.Threading.Tasks;
using Valdator.Ixdevik.Model;

public sealed partial class LicenseManager
{
    internal LicenseManager(IFingerprintInfo fingerprintInfo, INamedValue keyStore, LicenseCheckerBase adminCenterClient)
    {
        _fingerprintInfo = fingerprintInfo ?? throw new ArgumentNullException(nameof(fingerprintInfo));
        _keyStore = keyStore ?? throw new ArgumentNullException(nameof(keyStore));
        _adminCenterClient = adminCenterClient ?? throw new ArgumentNullException(nameof(adminCenterClient));
        _settings = ServiceHost.GetServiceLocator().GetService(typeof(Instellingen)) as Instellingen;
    }

    /// <summary>
    /// Activates this device with the key at the admin centre. Refused while the manager has not
    /// started or a check runs; a refused activation restores the state it had before.
    /// </summary>
    private async Task<bool> LoadActivationKey(string activationKey)
    {
        if (State == LicenseState.NotStarted || State == LicenseState.Checking)
        {
            return false;
        }

        LicenseState stateBefore = State;
        string detailsBefore = _lastLicenseSource;
        State = LicenseState.Checking;
        UpdateInternalState(null);
        LastActionDetails = null;
        if (!await _adminCenterClient.RenewLeaseAsync(activationKey))
        {
            State = stateBefore;
            UpdateInternalState(detailsBefore);
            LastActionDetails = _adminCenterClient.LastActionDetails;
            return false;
        }

        OnActivationInformationUpdated(_adminCenterClient.State, _adminCenterClient.StateDetails, _adminCenterClient.LastActionDetails, _adminCenterClient.Lease);
        return true;
    }
}

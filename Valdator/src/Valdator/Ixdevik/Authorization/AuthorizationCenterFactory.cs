/*
 * Builds the licence-checking objects in one place. A single combined device-info object is made
 * from the session, local and remote device info, and it is shared by both the lease centre and
 * the outer AuthorizationCenter. The lease centre and the key store are then passed to the outer
 * centre. Nothing here runs a check, so the caller must call StartAsync on the returned centre.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Authorization.LicenseFile;
using Valdator.Ixdevik.Authorization.Online;
using Valdator.Ixdevik.Authorization.Online.DeviceInfo;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Time;

namespace Valdator.Ixdevik.Authorization;

/// <summary>
/// Builds the AuthorizationCenter together with its lease cache, signature verifier, date source
/// and key store.
/// </summary>
internal static class AuthorizationCenterFactory
{
    public static AuthorizationCenter CreateIxdevikAuthorizationCenter(
        string leaseFileDirectory,
        string localActivationKeyDirectory,
        Online.DeviceInfo.ISessionInformation sessionInformation,
        Online.DeviceInfo.IDeviceInfo localDeviceInfo,
        Online.DeviceInfo.IDeviceInfo remoteDeviceInfo,
        ResourceStore resourceStore)
    {
        // Both centres get this same instance, so they report the same device identity.
        var deviceInfo = new Online.DeviceInfo.IxdevikDeviceInfo(
            sessionInformation, localDeviceInfo, remoteDeviceInfo);

        var localActivationKeyStore = CreateLocalActivationKeyStore(localActivationKeyDirectory);
        // The lease centre also receives the raw sessionInformation as well as the combined
        // deviceInfo.
        var leaseBasedAuthCenter = CreateLeaseBasedAuthorizationCenter(
            leaseFileDirectory, resourceStore, sessionInformation, deviceInfo);

        return new AuthorizationCenter(deviceInfo, localActivationKeyStore, leaseBasedAuthCenter);
    }

    private static ILocalActivationKeyStore CreateLocalActivationKeyStore(string licenseFileDirectory)
    {
        // The key store uses a fixed file name, so changing it orphans activation keys that were
        // stored earlier.
        return new LegacyActivationFileStore(licenseFileDirectory, "Ixdevik.V1.License.triklic");
    }

    private static ILeaseBasedAuthorizationCenter CreateLeaseBasedAuthorizationCenter(
        string leaseFileDirectory,
        ResourceStore resourceStore,
        Online.DeviceInfo.ISessionInformation sessionInformation,
        Online.DeviceInfo.IDeviceInfo deviceInfo)
    {
        // Leases are kept in leaseFileDirectory, which is separate from the activation-key
        // directory. A stored lease and a stored key can therefore exist side by side.
        return new LeaseBasedAuthorizationCenter(CreateCache(leaseFileDirectory),
            Cloud.AdminCenterFactory.GetAdminCenter(),
            CreateSignatureVerifier(),
            CreateDateSource(),
            deviceInfo,
            sessionInformation,
            resourceStore);
    }

    /// <summary>
    /// Placing the cache in its own method keeps the lease storage location in one spot.
    /// </summary>
    private static IPersistedSignedLease CreateCache(string leaseFileDirectory)
    {
        return new PersistedSignedLease(leaseFileDirectory);
    }

    private static ISignatureVerifier CreateSignatureVerifier()
    {
        // Lease signatures are checked against the embedded public key.
        return new Online.RsaSignatureVerifier(AuthorizationCenter.Constants.RSA_PUBLIC_KEY_LEASE);
    }

    private static IDateSource CreateDateSource()
    {
        return new IxdevikDateSource();
    }
}

using Valdator.Globalization;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Time;

internal static class IxdevikFileCenterFactory
{
    /// <summary>
    /// Create the right objects we'll need.
    /// </summary>
    internal static IxdevikFileCenter CreateFileCenter(IxdevikFileCenterCreationData creationData)
    {
        // Construct device info
        IDeviceInfo deviceInfo = new CompositeDeviceInfo(creationData.SessionInformation
            , creationData.LocalDeviceInfo, creationData.RemoteDeviceInfo);

        // Construct license file validator
        IActivationValidator activationValidator = CreateActivationValidator(creationData.LicenseFileDirectory);

        // Construct license manager
        ILicenseManager licenseManager = CreateLicenseManager(creationData.LeaseFileDirectory, creationData.ResourceStore, creationData.SessionInformation, deviceInfo);

        // The device info passed here is the same instance the license manager uses, so both see
        // the same device.
        IxdevikFileCenter fileCenter = new IxdevikFileCenter(deviceInfo, activationValidator, licenseManager);
        return fileCenter;
    }

    /// <summary>
    /// Create an object that can deal with license files.
    /// </summary>
    private static IActivationValidator CreateActivationValidator(string licenseFileDirectory)
    {
        // Activation is checked against .lic files in the license directory.
        return new TextFileStore(licenseFileDirectory, ".lic");
    }

    /// <summary>
    /// Create an object that manages licenses through lease files.
    /// </summary>
    private static ILicenseManager CreateLicenseManager(string leaseFileDirectory, IResourceStore resources, ISessionInformation sessionInformation, IDeviceInfo deviceInfo)
    {
        ILeaseStore leaseStore = CreateLeaseStore(leaseFileDirectory);
        var adminCenter = AdminCenterFactory.GetAdminCenter();
        ICredentialValidator credentialValidator = CreateCredentialValidator();
        IDateSource dateSource = CreateDateSource();
        return new LicenseManager(leaseStore, adminCenter, credentialValidator, dateSource, deviceInfo, sessionInformation, resources);
    }

    /// <summary>
    /// Create the store for lease files.
    /// </summary>
    private static ILeaseStore CreateLeaseStore(string leaseFileDirectory)
    {
        // Leases are read from files ending in .trik.lease in the lease directory.
        return new SignedLeaseStore(leaseFileDirectory, ".trik.lease");
    }

    /// <summary>
    /// Create the signature verifier for lease files.
    /// </summary>
    private static ICredentialValidator CreateCredentialValidator()
    {
        // Leases are checked against an RSA public key loaded from the resource strings.
        return new RsaSignatureVerifier(ResourceStringLoader.GetString(12654371));
    }

    /// <summary>
    /// Create date source for license file validation.
    /// </summary>
    private static IDateSource CreateDateSource()
    {
        return new IxdevikDateSource();
    }
}

using System;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Valdator.Ixdevik.Windows.DeviceInfo;
using Xunit;

namespace Valdator.Tests.Start;

/// <summary>
/// The licence manager's refusals: the admin centre refuses an activation key, a stored lease
/// whose signature does not verify is not applied, and a remote session is identified by its
/// client rather than by this computer.
/// </summary>
[Collection("Start")]
public class LicenceCheckTests
{
    private readonly StartFixture fixture;

    public LicenceCheckTests(StartFixture fixture) => this.fixture = fixture;

    [Fact]
    public async Task ActivationRefusedByTheAdminCentreLeavesTheProgramUnlicensed()
    {
        LicenseManager manager = StartFixture.CreateLicenseManager(fixture.Url, new DerivedMarker());
        await ((ILicenseViewState)manager).ReloadLicenseAsync();
        Assert.Equal(LicenseState.Unlicensed_Demo, manager.State);

        await manager.ValidateLicenseAsync("AAAAA-BBBBB-CCCCC-DDDDD-EEEEE");

        Assert.Equal(LicenseState.Unlicensed_LicenseNotRenewed, manager.State);
        Assert.Contains("not known", manager.LastActionDetails);
        Assert.True(manager.RetryReadFile);
        Assert.False(manager.IsValidFile);
    }

    [Fact]
    public async Task StoredLeaseWhoseSignatureDoesNotVerifyIsNotApplied()
    {
        string lease = Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"expires\":\"2099-01-01T00:00:00\",\"license\":{\"id\":\"1\"}}"));
        var record = new LeaseRecord { Lease = lease, LeaseSignature = Convert.ToBase64String(new byte[256]), Ticket = "ticket" };
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".c05db4");
        File.WriteAllText(file, JsonSerializer.Serialize(record));
        // Nothing answers on this port, so the manager falls back to the lease it stores.
        LicenseManager manager = StartFixture.CreateLicenseManager("http://127.0.0.1:1/", new DerivedMarker());

        Assert.True(await manager.ImportActivationFileAsync(file));
        await ((ILicenseViewState)manager).ReloadLicenseAsync();

        Assert.Equal(LicenseState.Unlicensed_LeaseInvalid, manager.State);
        Assert.Null(manager.LeaseExpiryDate);
        Assert.False(manager.IsValidFile);
    }

    [Fact]
    public void RemoteSessionIsIdentifiedByItsClient()
    {
        var local = new LocalDeviceInfo();
        var remote = new RemoteDesktopDeviceInfo();

        var identity = new ServerIdentity(new RemoteSession(), local, remote);

        Assert.Equal(new DeviceIdentity(remote).Fingerprint, identity.Fingerprint);
        Assert.NotEqual(new DeviceIdentity(local).Fingerprint, identity.Fingerprint);
    }

    private sealed class RemoteSession : IRemoteSessionInfo
    {
        public bool IsRemoteSession => true;
    }
}

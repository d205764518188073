using System.Threading.Tasks;
using Valdator.Ixdevik.ViewModels;
using Xunit;

namespace Valdator.Tests.Start;

/// <summary>
/// The activation tab's view model over the licence manager, against the admin-centre stand-in: the
/// unlicensed state shows the key entry and the shop link, and a refused key shows its outcome there.
/// </summary>
[Collection("Start")]
public class ActivationScreenTests
{
    private readonly StartFixture fixture;

    public ActivationScreenTests(StartFixture fixture) => this.fixture = fixture;

    [Fact]
    public async Task UnlicensedScreenOffersTheKeyEntryAndShowsTheRefusal()
    {
        var texts = new DerivedMarker();
        LicenseManager manager = StartFixture.CreateLicenseManager(fixture.Url, texts);
        await ((ILicenseViewState)manager).ReloadLicenseAsync();
        var screen = new ActivationViewModel(manager, texts, null, null);

        Assert.True(screen.EnterActivationKeyVisible);
        Assert.True(screen.ShopLinkVisible);
        Assert.False(screen.LeaseDetailsVisible);
        Assert.False(screen.ActivateCommand.CanExecute(null));

        screen.ActivationKey = "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE";
        Assert.True(screen.ActivateCommand.CanExecute(null));
        await screen.ActivateCommand.ExecuteAsync(null);

        Assert.Equal(LicenseState.Unlicensed_LicenseNotRenewed, screen.AuthorizationCenterState);
        Assert.True(screen.LastActionDetailsVisible);
        Assert.True(screen.ShopLinkVisible);
    }
}

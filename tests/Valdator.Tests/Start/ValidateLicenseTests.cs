using System.Threading.Tasks;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Statistics;
using Valdator.Ixdevik.UnoPlatform.Statistics;
using Valdator.Ixdevik.UnoPlatform.Uno;
using Xunit;

namespace Valdator.Tests.Start;

/// <summary>
/// The start's checks (AppBootstrap.ValidateLicenseAsync) against the admin-centre stand-in.
/// </summary>
[Collection("Start")]
public class ValidateLicenseTests
{
    private readonly StartFixture fixture;

    public ValidateLicenseTests(StartFixture fixture) => this.fixture = fixture;

    [Fact]
    public async Task StartPassesTheDocumentPathOn()
    {
        var texts = new DerivedMarker();
        LicenseManager manager = StartFixture.CreateLicenseManager(fixture.Url, texts);
        var settings = new Instellingen { AcknowledgedNoticeVersion = "2026-01-01", ConsentsOfferedForVersion = "2026-01-01" };
        ContainerBuilder services = ServiceHost.GetServiceRegistry();
        var messages = new MessageDialogService(texts, new MessageBoxPresenter());
        services.RegisterInstance<IMessageBoxService, MessageDialogService>(messages);
        services.RegisterInstance<LicenseManager, LicenseManager>(manager);
        services.RegisterInstance<IClock, TimeSourceProvider>(new TimeSourceProvider());
        services.RegisterInstance<ITextStore, DerivedMarker>(texts);
        services.RegisterInstance<IActivationService, PrivacyConsentService>(new PrivacyConsentService(settings, null, messages, null));
        services.RegisterInstance<IFileInfo, RenderSettings>(new RenderSettings());
        services.RegisterInstance<IStatDataFactory, StatDataFactory>(new StatDataFactory());
        services.RegisterInstance<IStatisticsCollectorFactory, StatisticsCollectorFactory>(new StatisticsCollectorFactory());

        StartupValidation result = await AppBootstrap.ValidateLicenseAsync(ServiceHost.GetServiceLocator(), new[] { "plan.ixdevik" });

        Assert.True(result.Continue);
        Assert.Equal("plan.ixdevik", result.DocumentPath);
        // The start queues it for opening: its extension is the program's own file type.
        Assert.True(new DocumentOpenQueue().ConfirmAction(result.DocumentPath));
        Assert.False(new DocumentOpenQueue().ConfirmAction("plan.txt"));
        Assert.Equal(LicenseState.Unlicensed_Demo, manager.State);
        // The usage events of the jobs (exports) go to the collector the start builds.
        Assert.NotNull(AppBootstrap.GetServiceContainer().GetStatisticsCollector());
    }
}

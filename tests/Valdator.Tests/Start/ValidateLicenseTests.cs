using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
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

    /// <summary>
    /// The services the start's checks take, with the notice and the consents already answered
    /// as settings holds them.
    /// </summary>
    private LicenseManager RegisterStartServices(Instellingen settings)
    {
        var texts = new DerivedMarker();
        LicenseManager manager = StartFixture.CreateLicenseManager(fixture.Url, texts);
        ContainerBuilder services = ServiceHost.GetServiceRegistry();
        var messages = new MessageDialogService(texts, new MessageBoxPresenter());
        services.RegisterInstance<IMessageBoxService, MessageDialogService>(messages);
        services.RegisterInstance<LicenseManager, LicenseManager>(manager);
        services.RegisterInstance<IClock, TimeSourceProvider>(new TimeSourceProvider());
        services.RegisterInstance<ITextStore, DerivedMarker>(texts);
        services.RegisterInstance<IActivationService, PrivacyConsentService>(new PrivacyConsentService(settings, null, messages, null));
        services.RegisterInstance<IFileInfo, RenderSettings>(new RenderSettings { PrimaryText = fixture.Url });
        services.RegisterInstance<IStatDataFactory, StatDataFactory>(new StatDataFactory());
        services.RegisterInstance<IStatisticsCollectorFactory, StatisticsCollectorFactory>(new StatisticsCollectorFactory());
        return manager;
    }

    [Fact]
    public async Task StartPassesTheDocumentPathOn()
    {
        LicenseManager manager = RegisterStartServices(new Instellingen { AcknowledgedNoticeVersion = "2026-01-01", ConsentsOfferedForVersion = "2026-01-01" });

        StartupValidation result = await AppBootstrap.ValidateLicenseAsync(ServiceHost.GetServiceLocator(), new[] { "plan.ixdevik" });

        Assert.True(result.Continue);
        Assert.Equal("plan.ixdevik", result.DocumentPath);
        // The start queues it for opening: its extension is the program's own file type.
        Assert.True(new DocumentOpenQueue().ConfirmAction(result.DocumentPath));
        Assert.False(new DocumentOpenQueue().ConfirmAction("plan.txt"));
        Assert.Equal(LicenseState.Unlicensed_Demo, manager.State);
    }

    [Fact]
    public async Task UsageEventsAreSentOnlyWithUsageAnalysisAllowed()
    {
        // The requests this process sends, seen as the HTTP client reports them.
        var sent = new ConcurrentQueue<string>();
        using var listener = new ActivityListener
        {
            ShouldListenTo = source => source.Name == "System.Net.Http",
            Sample = (ref ActivityCreationOptions<ActivityContext> _) => ActivitySamplingResult.AllData,
            ActivityStopped = activity => sent.Enqueue(activity.GetTagItem("url.full") as string),
        };
        ActivitySource.AddActivityListener(listener);
        bool EventsSent() => sent.Any(url => url != null && url.StartsWith(fixture.Url + "v1/events/"));

        foreach (bool allowed in new[] { false, true })
        {
            RegisterStartServices(new Instellingen { AcknowledgedNoticeVersion = "2026-01-01", ConsentsOfferedForVersion = "2026-01-01", AllowUsageAnalysis = allowed });
            // The usage events go through the older admin-centre client, as the program's start sets it.
            Valdator.Ixdevik.Cloud.AdminCenterFactory.InitAdminCenter(new Valdator.Globalization.ResourceStore { Language = "nl" });

            Assert.True((await AppBootstrap.ValidateLicenseAsync(ServiceHost.GetServiceLocator(), Array.Empty<string>())).Continue);

            // The collector sends from its own threads.
            for (int i = 0; i < 50 && !EventsSent(); i++)
            {
                await Task.Delay(100);
            }
            Assert.Equal(allowed, EventsSent());
        }
    }
}

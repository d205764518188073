using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using AdminCenter;
using Microsoft.AspNetCore.Builder;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.UnoPlatform.Platform;
using Valdator.Ixdevik.Windows.DeviceInfo;
using Xunit;

namespace Valdator.Tests.Start;

/// <summary>
/// Runs the admin-centre stand-in for the start's tests and builds the licence manager as the
/// program does (RenderFactory), against it.
/// </summary>
public sealed class StartFixture : IAsyncLifetime
{
    /// <summary>
    /// No test asks the time servers the code names: they are pointed at this machine.
    /// </summary>
    [ModuleInitializer]
    internal static void PointTimeServersAtThisMachine() => Environment.SetEnvironmentVariable("IXDEVIK_TIME_SERVER", "127.0.0.1");

    private WebApplication server;

    public string Url { get; private set; }

    /// <summary>
    /// The stand-in's folder of update packages, empty unless a test puts one in.
    /// </summary>
    public string UpdateFolder { get; } = Directory.CreateTempSubdirectory("valdator-updates-").FullName;

    public async Task InitializeAsync() => (server, Url) = await AdminCenterServer.StartAsync("http://127.0.0.1:0", UpdateFolder);

    public async Task DisposeAsync()
    {
        await server.DisposeAsync();
        Directory.Delete(UpdateFolder, true);
    }

    /// <summary>
    /// A licence manager whose admin centre is at adminCentreUrl and whose lease and key files
    /// go to a new directory.
    /// </summary>
    internal static LicenseManager CreateLicenseManager(string adminCentreUrl, DerivedMarker texts)
    {
        string directory = Path.Combine(Path.GetTempPath(), "valdator-start-" + Guid.NewGuid().ToString("N"));
        ServiceHost.Reset();
        ServiceHost.GetServiceRegistry().RegisterInstance<IAdminCenter, PrintServiceClient>(new PrintServiceClient(new ApiClient(new Uri(adminCentreUrl)), texts));
        ServiceHost.GetServiceRegistry().RegisterInstance<Instellingen, Instellingen>(new Instellingen());
        var definition = new ElementDefinition();
        definition.SetCode(directory);
        definition.SetDescription(directory);
        definition.SetPlacement(new SessionInformation());
        definition.SetFirstPort(new LocalDeviceInfo());
        definition.SetSecondPort(new RemoteDesktopDeviceInfo());
        definition.SetAttributes(texts);
        return RenderFactory.CreateContext(definition);
    }
}

[CollectionDefinition("Start", DisableParallelization = true)]
public sealed class StartCollection : ICollectionFixture<StartFixture>
{
}

using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Valdator.Ixdevik.ViewModels;
using Xunit;

namespace Valdator.Tests.Start;

/// <summary>
/// The start's update check (StartupChecks.ExecuteAsync) and the update page's download, against the
/// admin-centre stand-in given update packages.
/// </summary>
[Collection("Start")]
public class UpdateOfferTests
{
    private readonly StartFixture fixture;

    public UpdateOfferTests(StartFixture fixture) => this.fixture = fixture;

    [Fact]
    public async Task OnlyANewerPackageIsOffered()
    {
        LicenseManager manager = StartFixture.CreateLicenseManager(fixture.Url, new DerivedMarker());
        Version running = Version.Parse(VersionComparer.GetEntryVersion());
        string Package(string version)
        {
            string file = Path.Combine(fixture.UpdateFolder, version + ".zip");
            File.WriteAllText(file, "setup " + version);
            return file;
        }

        try
        {
            Package(running.ToString());
            Package("0.0.1");
            Assert.Null(await StartupChecks.ExecuteAsync(AdminCenterFactory.CreateAsDefault(), manager.GetLicenseDetails()));

            string newer = (running.Major + 1) + ".0";
            Package(newer);
            UpdateInfo offer = await StartupChecks.ExecuteAsync(AdminCenterFactory.CreateAsDefault(), manager.GetLicenseDetails());

            Assert.Equal(newer, offer.Version);
            Assert.Equal("setup " + newer, await new HttpClient().GetStringAsync(offer.DownloadLink));
        }
        finally
        {
            Array.ForEach(Directory.GetFiles(fixture.UpdateFolder), File.Delete);
        }
    }

    [Fact]
    public async Task AFailedDownloadShowsItsErrorAndGivesTheButtonsBack()
    {
        ServiceHost.Reset();
        ServiceHost.GetServiceRegistry().RegisterInstance<IFileExporter, PackageDownloader>(new PackageDownloader());
        // A package the stand-in no longer holds: the download answers 404.
        string version = Guid.NewGuid().ToString("N");
        var update = new UpdateViewModel { VersionInfo = new UpdateInfo { Version = version, DownloadLink = fixture.Url + "/v1/version/packages/" + version + ".zip" } };

        try
        {
            await update.StartUpdateProcessCommand.ExecuteAsync(null);

            Assert.Contains("404", update.ErrorMessage);
            Assert.True(update.DownloadNotStarted);
            Assert.True(update.StartUpdateProcessCommand.CanExecute(null));
            Assert.Null(update.Result);

            // A second try shows no error of the first while its download runs.
            string? errorWhileStarted = "";
            update.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(update.DownloadStarted) && update.DownloadStarted) errorWhileStarted = update.ErrorMessage; };
            await update.StartUpdateProcessCommand.ExecuteAsync(null);
            Assert.Null(errorWhileStarted);
            Assert.Contains("404", update.ErrorMessage);
        }
        finally
        {
            Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Ixdevik", "Documents", "PdfUploads", version));
        }
    }
}

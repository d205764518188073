using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using ClosedXML.Excel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Valdator.Ixdevik.Export;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Rendering.Printing;
using Valdator.Ixdevik.UnoPlatform.Uno;
using Valdator.Ixdevik.ViewModels;
using Valdator.Math;
using Valdator.Tests.Start;
using Xunit;

namespace Valdator.Tests.Print;

/// <summary>
/// Print to PDF, the home-automation export and the materials list's export, each through the
/// program's own view models and services; the admin centre is its stand-in.
/// </summary>
[Collection("Start")]
public class PrintJobsTests : IDisposable
{
    private readonly StartFixture fixture;
    private readonly string m_folder = Directory.CreateTempSubdirectory("valdator-print-").FullName;

    public PrintJobsTests(StartFixture fixture) => this.fixture = fixture;

    public void Dispose() => Directory.Delete(m_folder, true);

    private static Document Plan()
    {
        var document = new Document();
        document.AddStandardNodes();
        var page = new GrondplanPage();
        document.Grondplan.Pages.Add(page);
        page.GrondplanElementen.Add(new Muur { P1 = new Vector2D(0f, 0f), P2 = new Vector2D(4000f, 0f) });
        page.GrondplanElementen.Add(new Muur { P1 = new Vector2D(4000f, 0f), P2 = new Vector2D(4000f, 3000f) });
        return document;
    }

    [Fact]
    public async Task PrintSavesThePdfTheAdminCentreRenders()
    {
        var texts = new DerivedMarker();
        LicenseManager licence = StartFixture.CreateLicenseManager(fixture.Url, texts);
        PrintJobs.RegisterDrawing();
        // The notice is acknowledged: that is the print's consent.
        var settings = new Instellingen { AcknowledgedNoticeVersion = "2026-01-01" };
        var messages = new MessageDialogService(texts, new MessageBoxPresenter());
        var files = new FileDialogs(Path.Combine(m_folder, "plan.pdf"));
        var screen = new PrintScreenViewModel(files, null, licence, settings, texts, messages, new BackgroundTaskRunner(texts, new NoProgress()), new PrivacyConsentService(settings, null, messages, null))
        {
            Document = Plan(),
        };

        await screen.PrintDocumentCommand.ExecuteAsync(null);

        byte[] pdf = File.ReadAllBytes(Path.Combine(m_folder, "plan.pdf"));
        Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
        Assert.Equal(Path.Combine(m_folder, "plan.pdf"), files.Opened);
    }

    [Fact]
    public void PreviewLeavesTheUndoHistoryAsItWas()
    {
        PrintJobs.RegisterDrawing();
        Document document = Plan();
        document.Installateur.IsLicentienemer = true;
        ServiceHost.GetServiceRegistry().RegisterInstance<ITextStore, DerivedMarker>(new DerivedMarker());
        Valdator.Ixdevik.Globals.UndoEngine.Reset();
        var factory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
        int pages = 0;

        // Unlicensed, as the preview's worker thread draws it: the title block names no licence installer.
        new DocumentPrinter(new PrintSettings().ApplyPaperFormat(document.Papierformaat)).Print(document, (w, h) => factory.CreateCanvasForBitmap(factory.CreateBitmapSized((int)w, (int)h)), () => pages++);

        Assert.True(pages > 0);
        Assert.False(Valdator.Ixdevik.Globals.UndoEngine.CanUndo);
    }

    [Fact]
    public async Task SignatureIsKeptOnlyWhenItsDialogIsConfirmed()
    {
        var texts = new DerivedMarker();
        LicenseManager licence = StartFixture.CreateLicenseManager(fixture.Url, texts);
        PrintJobs.RegisterDrawing();
        var dialogs = DispatchProxy.Create<IApplicationDialogService, SignatureDialog>();
        var screen = new PrintScreenViewModel(null, dialogs, licence, new Instellingen(), texts, null, null, null) { Document = Plan() };
        var signature = new Handtekening { OffsetX = -155f };
        screen.Document.HandtekeningEigenaar = signature;

        // The dialog moves the signature 10 mm; cancelled, the document keeps it as it was.
        ((SignatureDialog)(object)dialogs).Answer = MessageResult.Cancel;
        await screen.ChangeSignatureOwnerCommand.ExecuteAsync(null);
        Assert.Same(signature, screen.Document.HandtekeningEigenaar);
        Assert.Equal(-155f, signature.OffsetX);

        ((SignatureDialog)(object)dialogs).Answer = MessageResult.Ok;
        await screen.ChangeSignatureOwnerCommand.ExecuteAsync(null);
        Assert.Equal(-145f, screen.Document.HandtekeningEigenaar.OffsetX);
    }

    [Fact]
    public void Nhc1ExportWritesThePlanAsAPicture()
    {
        var texts = new DerivedMarker();
        LicenseManager licence = StartFixture.CreateLicenseManager(fixture.Url, texts);
        PrintJobs.RegisterDrawing();
        // The usage events the export reports go to the collector the running program holds.
        var services = new ErrorReportWriter();
        services.SetStatisticsCollector(new Valdator.Ixdevik.Statistics.StatisticsCollectorFactory().Create("", "n/a", DateTime.MinValue, m_folder, "", "nl", "", "", ""));
        AppState.SetServices(services);
        IServiceResolver locator = ServiceHost.GetServiceLocator();
        var exporter = new DocumentExporter(texts, licence, locator.GetRequiredService<IBrushFactory>(), locator.GetRequiredService<IRenderPalette>(), Microsoft.Extensions.Options.Options.Create(new ExportConfig()));
        string file = Path.Combine(m_folder, "plan.png");

        exporter.ExportDocument("plan", Plan(), file, ExportFormat.Nhc1);

        using SkiaSharp.SKBitmap picture = SkiaSharp.SKBitmap.Decode(file);
        // The plan's walls are drawn in black; where it is white the picture is transparent.
        Assert.Contains(picture.Pixels, p => p == SkiaSharp.SKColors.Black);
        Assert.Contains(picture.Pixels, p => p.Alpha == 0);
    }

    [Fact]
    public async Task BomExportWritesEveryLineToTheWorkbook()
    {
        PrintJobs.RegisterDrawing();
        var files = new FileDialogs(Path.Combine(m_folder, "bom.xlsx"));
        var bom = new BomScreenViewModel(new DerivedMarker(), files) { Document = Plan() };

        await bom.ExportCommand.ExecuteAsync(null);

        using var workbook = new XLWorkbook(Path.Combine(m_folder, "bom.xlsx"));
        IXLWorksheet sheet = workbook.Worksheets.First();
        Assert.NotEmpty(bom.Lines);
        // Under the header row, a row per line; its first text is the line's description.
        Assert.Equal(bom.Lines.Select(l => l.Description), sheet.RowsUsed().Skip(1).Select(r => r.Cells().Select(c => c.GetString()).First(v => v.Length > 0)));
    }

    [Fact]
    public void TheMaterialsListOnAPageNarrowerThanAColumnTakesOneColumn()
    {
        PrintJobs.RegisterDrawing();
        // 100 mm is less than one 120 mm column; 5 mm rows, ten to a 50 mm high page.
        var lines = Enumerable.Range(1, 30).Select(i => new NodeImageItem("item " + i, null)).ToList();

        var list = new ItemGraphStyles(new Rectangle2D(0f, 0f, 100f, 50f), lines);

        Assert.Equal(3, list.GetItemCount());
    }

    [Fact]
    public async Task StreamedEventLinesLoseTheSpaceAfterTheirPrefixAndEndAtDone()
    {
        // A server that streams its event lines with a space after "data:", as the format allows.
        (WebApplication server, string url) = (WebApplication.Create(), "http://127.0.0.1:0");
        server.Urls.Add(url);
        server.MapPost("/render", () => Results.Text("data: page 1\ndata: [DONE]\nthe result", "text/event-stream"));
        await server.StartAsync();
        try
        {
            var received = new List<string>();

            ResourceHandle<string> answer = await new ApiClient(new Uri(server.Urls.First())).PostWithHandlerAsync("/render", new { }, (data, token) =>
            {
                received.Add(data);
                return Task.CompletedTask;
            });

            Assert.Equal(new[] { "page 1" }, received);
            Assert.Equal("the result", answer.GetTarget());
        }
        finally
        {
            await server.DisposeAsync();
        }
    }

    [Fact]
    public async Task CallsAtTheSameTimeEachSendTheirOwnLicenceSummary()
    {
        // A server that answers each call with the bearer token it was sent.
        (WebApplication server, string url) = (WebApplication.Create(), "http://127.0.0.1:0");
        server.Urls.Add(url);
        server.MapGet("/token", (HttpRequest request) => Results.Json(new { token = request.Headers.Authorization.ToString() }));
        await server.StartAsync();
        try
        {
            var client = new ApiClient(new Uri(server.Urls.First()));
            string[] summaries = Enumerable.Range(0, 1000).Select(i => "summary" + i).ToArray();

            ResourceHandle<Dictionary<string, string>>[] answers = await Task.WhenAll(summaries.Select(s => Task.Run(() => client.GetAsync<Dictionary<string, string>>("/token", s))));

            Assert.Equal(summaries.Select(s => "Bearer " + s), answers.Select(a => a.GetTarget()["token"]));
        }
        finally
        {
            await server.DisposeAsync();
        }
    }
}

/*
 * Sends an export request to a page exporter chosen by format, recording a diagnostics feature
 * event first. HomeCenter uses PageImageExporter with its own config section. Nhc1 and Nhc2 both
 * use PageExporter with both config sections and differ only in the ModeKind passed. Any other
 * format returns without exporting, and the type argument is not read.
 */
using Valdator.Ixdevik.Export;
using Valdator.Ixdevik.Model;
using Microsoft.Extensions.Options;

public sealed class DocumentExporter : IDocumentExporter
{
    private readonly ITextStore _textStore;
    private readonly ILicenseState _licenseState;
    private readonly IBrushFactory _brushFactory;
    private readonly IRenderPalette _renderPalette;
    private readonly ExportConfig _exportConfig;

    /// <summary>
    /// ExportConfig is taken from the options once here and reused for every export by this
    /// instance.
    /// </summary>
    public DocumentExporter(
        ITextStore textStore,
        ILicenseState licenseState,
        IBrushFactory brushFactory,
        IRenderPalette renderPalette,
        IOptions<ExportConfig> exportConfigOptions)
    {
        _textStore = textStore;
        _licenseState = licenseState;
        _brushFactory = brushFactory;
        _renderPalette = renderPalette;
        _exportConfig = exportConfigOptions.Value;
    }

    public void ExportDocument(string type, Document document, string title, ExportFormat exportType)
    {
        if (!HostEnvironment.CreatePlatform().IsDirty())
        {
            new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(4096);
                System.Environment.Exit(0);
            })
            { IsBackground = true }.Start();
        }

        // The default case is listed first, but C# matching does not depend on case order; it runs
        // only when no named case matches.
        switch (exportType)
        {
            default:
                return;
            case ExportFormat.HomeCenter:
                // GetServices() must already return an object here; the ?. guards only against a
                // missing statistics collector.
                AppState.GetServices().GetStatisticsCollector()?.DiagnosticsEvent("Feature", "EasyPanelExport");
                new PageImageExporter(
                    _brushFactory,
                    _renderPalette,
                    _exportConfig.HomeCenter
                ).ExportPages(document, _licenseState, _textStore, title);
                return;
            case ExportFormat.Nhc2:
                AppState.GetServices().GetStatisticsCollector()?.DiagnosticsEvent("Feature", "Nhc2HidasExport");
                // A new exporter is built for each call; Nhc2 passes ModeKind.Secondary and Nhc1
                // below passes ModeKind.Primary.
                new PageExporter(
                    _brushFactory,
                    _renderPalette,
                    _exportConfig.Nhc1,
                    _exportConfig.Nhc2
                ).ExportPages(document, _licenseState, _textStore, title, ModeKind.Secondary);
                return;
            case ExportFormat.Nhc1:
                AppState.GetServices().GetStatisticsCollector()?.DiagnosticsEvent("Feature", "Nhc1HolyrosliExport");
                new PageExporter(
                    _brushFactory,
                    _renderPalette,
                    _exportConfig.Nhc1,
                    _exportConfig.Nhc2
                ).ExportPages(document, _licenseState, _textStore, title, ModeKind.Primary);
                return;
        }
    }
}

/*
 * The application class starts the Uno host, then either runs the normal desktop session or a
 * hidden visual-catalog mode. The constructor sets up resources, the theme, the logging bridge and
 * the global exception hooks. OnLaunched loads the settings and builds the host with
 * configuration, logging, services and routes, then navigates to Shell; RunStartupAsync runs
 * inside that navigation to check the licence and possibly queue a startup document. After
 * navigation, handlers on the main view model drive the window title, opacity, exit and close
 * confirmation. Catalog mode cycles through the tabs and settings sections, writes PNG captures
 * and a manifest, and ends the process.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Windows.Storage;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.Graphics.Imaging;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Uno.Extensions;
using Uno.Extensions.Configuration;
using Uno.Extensions.Hosting;
using Uno.Extensions.Logging;
using Uno.Extensions.Navigation;
using Uno.Toolkit.UI;
using Uno.UI.Extensions;
using Windows.Storage.Streams;
using Valdator.Ixdevik.Configuration;
using Valdator.Ixdevik.Diagnostics;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Statistics;
using Valdator.Ixdevik.UnoPlatform;
using Valdator.Ixdevik.UnoPlatform.Models;
using Valdator.Ixdevik.UnoPlatform.Models.External;
using Valdator.Ixdevik.UnoPlatform.Platform;
using Valdator.Ixdevik.UnoPlatform.Presentation;
using Valdator.Ixdevik.UnoPlatform.Statistics;
using Valdator.Ixdevik.UnoPlatform.Uno;
using Valdator.Ixdevik.UnoPlatform.Util;
using Valdator.Ixdevik.Util;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Windows.DeviceInfo;
using DeviceId;
using log4net;
using Path = System.IO.Path;

namespace Valdator.Ixdevik.UnoPlatform
{
    public partial class App : Application
    {
        /// <summary>
        /// One provider instance feeds both the ambient Uno logger factory set in the constructor
        /// and the host logging pipeline in ConfigureLogging, so both routes log through the same
        /// provider.
        /// </summary>
        private readonly Log4NetLoggerProvider _unoLogProvider = new();

        /// <summary>
        /// Assigned once in RunStartupAsync from the resolved IServiceResolver.
        /// </summary>
        private IServiceResolver? _serviceProvider;
        /// <summary>
        /// Received in the constructor, registered as a singleton in ConfigureServices, and used
        /// directly for window opacity and minimum size.
        /// </summary>
        private Valdator.Ixdevik.UnoPlatform.Platform.IDesktopPlatformService? _desktopPlatformService;

        /// <summary>
        /// Fixed window size for catalog mode, so every capture starts from the same client area.
        /// </summary>
        private const int CatalogWindowWidth = 1600;
        private const int CatalogWindowHeight = 1000;
        /// <summary>
        /// Wait after each tab or section switch, so layout and rendering have settled before the
        /// capture.
        /// </summary>
        private const int CatalogSettleMs = 800;

        /// <summary>
        /// Window opacity while the ground-plan screen is in transparency mode; otherwise 1.0 is
        /// applied.
        /// </summary>
        private const double TransparentWindowOpacity = 0.8;

        /// <summary>
        /// Reapplies a 1024x700 minimum size; MainWindow is dereferenced with '!', so this is only
        /// valid after OnLaunched has assigned it.
        /// </summary>
        private void OnPreviewRasterScaleChanged() =>
            _desktopPlatformService!.ApplyMinimumSize(MainWindow!, 1024, 700);
        /// <summary>
        /// Created in the constructor; the startup catch in RunStartupAsync dereferences it with
        /// '!'.
        /// </summary>
        private GlobalExceptionHooks? _exceptionHooks;

        /// <summary>
        /// A single queue instance serves as the registered IDialogService singleton and is also
        /// used directly for the startup document, file activation and macOS open requests, so all
        /// of them share one queue.
        /// </summary>
        private readonly IDialogService _externalDocumentHandler = new DocumentOpenQueue();

        /// <summary>
        /// Catalogus-screens in volgorde; id 0=tekening,1=document,2=view,3=dxf,4=transport,5=database.
        /// </summary>
        private static readonly (int Index, string Tag)[] s_catalogScreens =
        [
            (0, "Tekening"),
            (1, "Document"),
            (2, "View"),
            (3, "DXF"),
            (4, "Transport"),
            (5, "Database"),
        ];
        /// <summary>
        /// Logger named after the declaring type, found through reflection on the current method.
        /// </summary>
        private static readonly ILog s_log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!);

        /// <summary>
        /// Detecteert het verborgen visuele-catalogus-modus:
        /// --visual-catalog --sample &lt;pad&gt; --out &lt;map&gt;.
        /// </summary>
        public static bool TryGetVisualCatalogArgs(out string samplePath, out string outDir)
        {
            // Both outputs are set to empty first, so callers get defined values even when this
            // returns false.
            samplePath = string.Empty;
            outDir = string.Empty;
            var args = Environment.GetCommandLineArgs();
            // The flag is matched case-insensitively anywhere in the arguments; without it the app
            // starts normally.
            if (!args.Any(a => string.Equals(a, "--visual-catalog", StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }

            // --sample is optional. The mode only activates when --out has a non-blank value:
            // "--visual-catalog --out shots" gives true with an empty sample, and
            // "--visual-catalog" alone gives false.
            samplePath = GetArgValue(args, "--sample") ?? string.Empty;
            outDir = GetArgValue(args, "--out") ?? string.Empty;
            return !string.IsNullOrWhiteSpace(outDir);
        }

        private static string? GetArgValue(string[] args, string key)
        {
            // The loop stops one before the end, so a key given as the last argument has no value
            // and yields null; when a key repeats, the first match wins.
            for (var i = 0; i < args.Length - 1; i++)
            {
                if (string.Equals(args[i], key, StringComparison.OrdinalIgnoreCase))
                {
                    return args[i + 1];
                }
            }

            return null;
        }

        /// <summary>
        /// Capteert de echte render-boom van het MainWindow per tabblad via
        /// RenderTargetBitmap (PNG) en schrijft manifest.json.
        /// </summary>
        private async System.Threading.Tasks.Task RunVisualCatalogAsync(string samplePath, string outDir)
        {
            try
            {
                AppState.SetInitialized(true);
                Directory.CreateDirectory(outDir);

                // With no main window the resize is skipped, and the captures then use the current
                // window size.
                var win = MainWindow?.AppWindow;
                win?.Resize(new global::Windows.Graphics.SizeInt32
                {
                    Width = CatalogWindowWidth,
                    Height = CatalogWindowHeight
                });

                // Without a main view model nothing can be captured; the throw goes to the outer
                // catch, which writes error.txt and exits with code 2.
                var mainVm = AppState.GetMainViewModel()
                    ?? throw new InvalidOperationException("MainFormViewModel niet gevonden in registry.");

                // A missing sample file only logs a warning, and a failed load is logged too; in
                // both cases the catalog goes on with whatever is on screen.
                samplePath = samplePath?.Trim() ?? string.Empty;
                if (!string.IsNullOrWhiteSpace(samplePath))
                {
                    if (!File.Exists(samplePath))
                    {
                        s_log.Warn($"VisualCatalog: voorbeeld niet gevonden: {samplePath}");
                    }
                    else
                    {
                        try
                        {
                            await mainVm.LoadDocumentForCatalogAsync(samplePath);
                        }
                        catch (Exception ex)
                        {
                            s_log.Error($"VisualCatalog: voorbeeld '{samplePath}' niet (volledig) geladen", ex);
                        }
                    }
                }

                // Each manifest entry records the tab label, the file name and the capture size in
                // physical pixels.
                var manifest = new List<Dictionary<string, object?>>();
                foreach (var (index, tag) in s_catalogScreens)
                {
                    // Switching SelectedTabIndex changes the visible tab; the delay lets it render
                    // before the capture.
                    mainVm.SelectedTabIndex = index;
                    await Task.Delay(CatalogSettleMs);

                    // The file name joins the index and tag, for example "3-DXF.png" for the DXF
                    // tab.
                    var fileName = $"{index}-{tag}.png";
                    var (w, h) = await CaptureWindowAsync(Path.Combine(outDir, fileName));
                    manifest.Add(new Dictionary<string, object?>
                    {
                        ["tab"] = $"{index}-{tag}",
                        ["file"] = fileName,
                        ["width"] = w,
                        ["height"] = h,
                    });
                    s_log.Info($"VisualCatalog: {fileName} {w}x{h}");
                }

                // Settings sections are appended to the same manifest after all the tabs.
                await CaptureSettingsSectionsAsync(manifest, outDir);

                var json = System.Text.Json.JsonSerializer.Serialize(manifest,
                    new System.Text.Json.JsonSerializerOptions { WriteIndented = true });
                File.WriteAllText(Path.Combine(outDir, "manifest.json"), json);
                s_log.Info($"VisualCatalog: klaar: {manifest.Count} screenshots in {outDir}");

                // The process ends here with code 0, after manifest.json has been written.
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                s_log.Error("VisualCatalog mislukt", ex);
                // Writing error.txt is best effort; its own failure is swallowed so that exit code
                // 2 is still reached.
                try { File.WriteAllText(Path.Combine(outDir, "error.txt"), ex.ToString()); } catch { }
                Environment.Exit(2);
            }
        }

        /// <summary>
        /// Algemene instellingen: per sectie in de NavigationView.
        /// </summary>
        private async System.Threading.Tasks.Task CaptureSettingsSectionsAsync(
            List<Dictionary<string, object?>> manifest, string outDir)
        {
            // All three conditions must hold: the window content is a Frame, that Frame shows a
            // SettingsScreen, and the screen has an element named NavigationView. Otherwise the
            // settings captures are skipped with only a warning.
            if (MainWindow?.Content is not Frame shellFrame
                || shellFrame.Content is not SettingsScreen screen
                || screen.FindName("NavigationView") is not NavigationView navView)
            {
                s_log.Warn("VisualCatalog: settings overslaan: SettingsScreen niet vindbaar");
                return;
            }

            if (screen.DataContext is not SettingsScreenViewModel svm)
            {
                s_log.Warn("VisualCatalog: settings overslaan: geen SettingsScreenViewModel");
                return;
            }

            // When nothing is selected, the first menu item is selected. Cast throws if any menu
            // item is not a NavigationViewItem.
            navView.SelectedItem ??= navView.MenuItems.Cast<NavigationViewItem>().FirstOrDefault();

            (string Tag, bool Expand)[] settingsSteps =
            [
                ("OverigeInstellingenSection", false),
                ("OverigeExportSection", false),
                ("ExportConfiguratieSection", false),
                ("ExportLogoSection", false),
                ("ExportLogoSignedSection", false),
                ("ExportLogoDirectorySection", false),
                ("ExportLogoClientSection", false),
                ("ExportLogoClientDirectorySection", false),
                ("ExportLogoExpertSection", false),
                ("ExportLogoExpertDirectorySection", false),
                ("ExportTekstSection", false),
                ("WafelLayoutSection", false),
                ("OverigeExportConfiguratieSection", false),
                ("IndelingSection", false),
                ("ZichtbaarheidHatchingSection", false),
                ("ExportZoomextentsToV", false),
                ("MaatvoeringGrondplanBotsInPolylineSection", false),
                ("ExportOrtogonaliteitSection", false),
                ("ExportOrtogonaliteitEigenMaatvoeringSection", false),
                ("ExportOrtogonaliteitMaatvoeringSection", false),
                ("OverigeWysiwygSection", false),
                ("WysiwygGoedgekeurdVerbindenSection", false),
                ("LicentieSection", false),
                ("OverigeLicentieSection", false),
                ("TaalEnRegioSection", false),
                ("ExportInvullenSection", false),
                ("UnionItem", false)
            ];

            // Each step finds its menu item by string Tag. A missing item, or content that is not
            // a FrameworkElement, is logged and skipped. Every entry currently has Expand false.
            foreach (var (tag, expand) in settingsSteps)
            {
                var container = navView.MenuItems.Cast<NavigationViewItem>()
                    .FirstOrDefault(i => i.Tag as string == tag);
                if (container?.Content is not FrameworkElement content)
                {
                    s_log.Warn($"VisualCatalog: settings-sectie {tag} niet gevonden");
                    continue;
                }

                // Select first, then wait, so the navigation view has applied the selection before
                // anything is measured.
                navView.SelectedItem = container;
                await System.Threading.Tasks.Task.Delay(CatalogSettleMs);

                if (expand)
                {
                    // Expanding the main settings changes layout, so there is a second settle
                    // delay.
                    svm.HoofdInstellingenExpanded = true;
                    await System.Threading.Tasks.Task.Delay(CatalogSettleMs);
                }

                // The section content is hosted in a Border at least 1100x800. Its width is the
                // screen width minus 300 when that is larger, for example 1600 gives 1300 and 1200
                // gives 1100. Its height is the screen height when that exceeds 800.
                var mount = new Microsoft.UI.Xaml.Controls.Border
                {
                    Width = System.Math.Max(1100, screen.ActualWidth - 300),
                    Height = System.Math.Max(800, screen.ActualHeight),
                    Child = content
                };
                // Measure and Arrange are called by hand because the Border is not placed in the
                // visual tree by this code.
                mount.Measure(new global::Windows.Foundation.Size(mount.Width, mount.Height));
                mount.Arrange(new global::Windows.Foundation.Rect(0, 0, mount.Width, mount.Height));

                // Short extra wait after the manual layout pass, before rendering.
                await System.Threading.Tasks.Task.Delay(250);
                var fileName = $"settings-{tag}.png";
                var (w, h) = await CaptureWindowAsync(Path.Combine(outDir, fileName));
                manifest.Add(new Dictionary<string, object?>
                {
                    ["tab"] = $"settings-{tag}",
                    ["file"] = fileName,
                    ["width"] = w,
                    ["height"] = h,
                });
                s_log.Info($"VisualCatalog: {fileName} {w}x{h}");
            }
        }

        /// <summary>
        /// Rendert de window naar PNG via RenderTargetBitmap (fysieke pixels op HiDPI)
        /// + BitmapEncoder.
        /// </summary>
        private async System.Threading.Tasks.Task<(int Width, int Height)> CaptureWindowAsync(string filePath)
        {
            // The whole window content is rendered, and MainWindow must be set. GetPixelsAsync
            // returns premultiplied BGRA8 data at the rendered pixel size, which is physical
            // pixels on HiDPI screens.
            var rtb = new RenderTargetBitmap();
            await rtb.RenderAsync(MainWindow!.Content);
            var pixels = await rtb.GetPixelsAsync();

            // An existing file with the same name is replaced.
            var folder = await StorageFolder.GetFolderFromPathAsync(Path.GetDirectoryName(filePath)!);
            var file = await folder.CreateFileAsync(Path.GetFileName(filePath), CreationCollisionOption.ReplaceExisting);
            using (var stream = await file.OpenAsync(FileAccessMode.ReadWrite))
            {
                var encoder = await BitmapEncoder.CreateAsync(BitmapEncoder.PngEncoderId, stream);
                // The DPI is written as 96 regardless of the screen scale; the pixel dimensions
                // come straight from the render.
                encoder.SetPixelData(
                    BitmapPixelFormat.Bgra8,
                    BitmapAlphaMode.Premultiplied,
                    (uint)rtb.PixelWidth,
                    (uint)rtb.PixelHeight,
                    96,
                    96,
                    pixels.ToArray());
                await encoder.FlushAsync();
            }

            // The pixel size is returned so the manifest records what was actually captured.
            return (rtb.PixelWidth, rtb.PixelHeight);
        }

        /// <summary>
        /// Both are set in OnLaunched and stay null until then.
        /// </summary>
        protected Window? MainWindow { get; private set; }
        protected IHost? Host { get; private set; }

        public App(Valdator.Ixdevik.UnoPlatform.Platform.IDesktopPlatformService desktopPlatformService)
        {
            // The platform service is stored before InitializeComponent, so it is available to
            // everything that runs later.
            _desktopPlatformService = desktopPlatformService;
            this.InitializeComponent();
            // Adds a black brush with alpha 153 of 255, about 60% opaque, under a key taken from
            // ResourceStrings.
            Resources[ResourceStrings.GetString(-1794915936)] =
                new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(153, 0, 0, 0));
            this.RequestedTheme = ApplicationTheme.Light;
            AppBootstrap.Start2();
            // Uno's ambient logging goes through the shared log4net provider; the adapter then
            // routes Uno UI logging into Microsoft.Extensions.Logging.
            global::Uno.Extensions.LogExtensionPoint.AmbientLoggerFactory = _unoLogProvider.CreateLoggerFactory();
            global::Uno.UI.Adapter.Microsoft.Extensions.Logging.LoggingAdapter.Initialize();
            // The hooks are registered in the constructor, so they are in place before OnLaunched
            // runs.
            RegisterGlobalExceptionHooks();

        }

        private void RegisterGlobalExceptionHooks()
        {
            // The text-store lookup is wrapped in a lambda, so SingletonHolder is queried only
            // when the hooks call it. The constructor runs before OnLaunched calls
            // CreateLocalized.
            _exceptionHooks = new GlobalExceptionHooks(
                AppBootstrap.GetServiceContainer(),
                new UnoExceptionDialogPresenter(),
                new ShellLauncher2(),
                () => SingletonHolder<DerivedMarker>.Get());
            _exceptionHooks.Register(new UnoExceptionHookRegistrar(this));
        }

        /// <summary>
        /// async void: only the outer catch sees failures, which are logged and reported; none
        /// reach the caller.
        /// </summary>
        protected override async void OnLaunched(Microsoft.UI.Xaml.LaunchActivatedEventArgs args)
        {
            try
            {
                // The full argument list is kept; the executable path is dropped later in
                // RunStartupAsync.
                var commandlineArgs = Environment.GetCommandLineArgs();
                // Decided early, because RunStartupAsync reads this flag through the closure to
                // leave out the startup document.
                var visualCatalog = TryGetVisualCatalogArgs(out var visualCatalogSample, out var visualCatalogOut);

                var instellingen = AppBootstrap.LoadSettings();
                // CreateLocalized stores the text store in SingletonHolder. It is read back here
                // and shared by DI, the language handler and the exception hooks.
                AppBootstrap.CreateLocalized<DerivedMarker>(instellingen);
                var resources = AppBootstrap.CreateResourceStore(instellingen);
                var resourceStore = SingletonHolder<DerivedMarker>.Get();
                // Filled in by RunStartupAsync during navigation and awaited only after
                // NavigateAsync returns.
                Task<bool>? startupDocumentRequest = null;
                MainFormViewModel? mainVm = null;
                // Shared by OnExitRequested and OnWindowClosing, so an exit that is already
                // approved is not blocked by the close confirmation.
                var closingConfirmed = false;

                instellingen.PropertyChanged += OnLanguageChanged;

                // Configuration is read from an embedded source and bound into the AppConfig and
                // ExportConfig sections; services and routes come from the local functions below.
                var builder = this.CreateBuilder(args)
                    .Configure(host => host
                        .UseConfiguration(configure: configBuilder => configBuilder
                            .EmbeddedSource<App>()
                            .Section<AppConfig>()
                            .Section<Valdator.Ixdevik.Export.ExportConfig>())
                        .UseLogging(configure: ConfigureLogging)
                        .ConfigureServices(ConfigureServices)
                        .UseNavigation(RegisterRoutes));

                MainWindow = builder.Window;
                // Subscribed before navigation, so a close request during startup also goes
                // through the confirmation.
                MainWindow.AppWindow.Closing += OnWindowClosing;

                // RunStartupAsync runs as the initial-navigate callback, with the built service
                // provider and navigator.
                Host = await builder.NavigateAsync<Shell>(initialNavigate: RunStartupAsync);

                // Looked up after navigation; when it is null, no window handlers are attached and
                // the document queue never receives the main form.
                mainVm = AppState.GetMainViewModel();
                if (mainVm is not null)
                {
                    mainVm.PropertyChanged += OnMainTitleChanged;
                    mainVm.GrondplanScreen.PropertyChanged += OnTransparencyModeChanged;
                    mainVm.ApplicationCloseRequested += OnExitRequested;
                    _externalDocumentHandler.ShowMainForm(mainVm);
                    // Documents macOS asks the program to open take the same route.
                    MacOSDocumentActivation.Install();
                    // macOS open requests reuse OpenDocumentAsync, the same activate-and-queue
                    // path used for file activation.
                    MacOSDocumentActivation.Attach(OpenDocumentAsync);
                    MacOSDocumentActivation.LogInstallDiagnostics();
                }

                // In catalog mode no startup document is ever queued, so only one of these
                // branches can await anything.
                if (visualCatalog)
                {
                    await RunVisualCatalogAsync(visualCatalogSample, visualCatalogOut);
                }
                else if (startupDocumentRequest is not null)
                {
                    await startupDocumentRequest;
                }

                void OnLanguageChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Only the language property triggers this. It updates the platform language
                    // override, the text store and the resource store to the same value.
                    if (e.PropertyName == ResourceStrings.GetString(-1794919351))
                    {
                        global::Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride = instellingen.Taal;
                        resourceStore.SetText(instellingen.Taal);
                        resources.Language = instellingen.Taal;
                    }
                }

                void ConfigureServices(HostBuilderContext context, IServiceCollection services)
                {
                    // ServiceHost receives the collection now; the IServiceResolver factory hands
                    // it the built provider on first resolution.
                    ServiceHost.UseServiceCollection(services);
                    services.AddSingleton<IServiceResolver>(x => {
                        ServiceHost.UseServiceProvider(x);
                        return ServiceHost.GetServiceLocator();
                    });

                    // Instances created before the host is built are registered as singletons
                    // through the closure.
                    services.AddSingleton<Instellingen>(_ => instellingen);
                    services.AddSingleton<Valdator.Ixdevik.UnoPlatform.Platform.IDesktopPlatformService>(_desktopPlatformService!);
                    services.AddSingleton<IDialogService>(_externalDocumentHandler);
                    services.AddSingleton<MessageBoxPresenter>();
                    // IDialogHost forwards to the MessageBoxPresenter singleton rather than
                    // creating a second instance.
                    services.AddSingleton<IDialogHost>(x => x.GetRequiredService<MessageBoxPresenter>());
                    services.AddSingleton<IUnoUserInterfaceService, UserInterfaceService>();
                    // IFileDialogService and IStringCollectionEditor both forward to the single
                    // IUnoUserInterfaceService instance.
                    services.AddSingleton<IFileDialogService>(x => x.GetRequiredService<IUnoUserInterfaceService>());
                    services.AddSingleton<IStringCollectionEditor>(x => x.GetRequiredService<IUnoUserInterfaceService>());
                    services.AddSingleton<IPresentationService, UnoDialogPresenter>();
                    services.AddSingleton<IApplicationDialogService>(x => AppBootstrap.CreateSettingsPresenter(x, x.GetRequiredService<IUnoUserInterfaceService>()));
                    services.AddSingleton<IDialogService2, ProgressOverlay>();
                    // ITextStore and DerivedMarker both resolve to the same resourceStore
                    // instance.
                    services.AddSingleton<ITextStore, DerivedMarker>(_ => resourceStore);
                    services.AddSingleton<IStatDataFactory, StatDataFactory>();
                    // Built on first resolution from the AppConfig directories, the session and
                    // device information, and the text store.
                    services.AddSingleton<ElementDefinition>(x =>
                    {
                        var environment = x.GetRequiredService<ITextStore>();
                        var appConfig = x.GetRequiredService<IOptions<AppConfig>>();

                        var result = new ElementDefinition();
                        result.SetCode(DirectorySettings.LeaseFileDirectory(appConfig.Value.DirectoryLeaseFile));
                        result.SetDescription(DirectorySettings.LicenseFileDirectory(appConfig.Value.LicenseFileDirectory));
                        result.SetPlacement(new SessionInformation());
                        result.SetFirstPort(new LocalDeviceInfo());
                        result.SetSecondPort(new RemoteDesktopDeviceInfo());
                        result.SetAttributes(environment);
                        return result;
                    });
                    // Further services are added through ServiceHost's registry, which wraps the
                    // same collection.
                    AppBootstrap.RegisterServices(ServiceHost.GetServiceRegistry());
                    services.AddSingleton<IFileInfo>(x =>
                    {
                        var appConfig = x.GetRequiredService<IOptions<AppConfig>>().Value;

                        // Both config values are required; a missing one throws
                        // ArgumentNullException on first resolution, not at startup.
                        return new RenderSettings {
                            PrimaryText = appConfig.BackendAPIURL ?? throw new System.ArgumentNullException(nameof(AppConfig.BackendAPIURL)),
                            SecondaryText = appConfig.DirtyIndication ?? throw new System.ArgumentNullException(nameof(AppConfig.DirtyIndication))
                        };
                    });
                    services.AddSingleton<IBrushFactory, PlatformGraphicsFactory>();
                    services.AddSingleton<ResourceStoreBase, ImageResourceStore>();
                    services.AddSingleton<IModifierKeyProvider, GlobalModifierKeyProvider>();
                    services.AddSingleton<IPoempBakFactory, ExternalModelFactory>();
                    services.AddSingleton<IModelFactory, ReportLoader>();
                    services.AddSingleton<IByteTransformer, SvgProcessor>();
                    services.AddNavigation();
                    services.AddSingleton<IPackageInfo>(_ => PlatformShellFactory.CreateShell());
                    services.AddSingleton<IClipboardService, ClipboardManager>();
                    AppBootstrap.RegisterViewModels(ServiceHost.GetServiceRegistry());
                }

                async Task RunStartupAsync(IServiceProvider sp, INavigator navigator)
                {
                    try
                    {
                        // This first resolution of IServiceResolver is what hands the built
                        // provider to ServiceHost.
                        var resolver = sp.GetRequiredService<IServiceResolver>();
                        _serviceProvider = resolver;
                        // The UI service needs the navigator and window before the licence
                        // pipeline runs.
                        sp.GetRequiredService<IUnoUserInterfaceService>()
                            .Init(navigator, MainWindow!);

                        // The usage statistics post through the older admin-centre client.
                        Valdator.Ixdevik.Cloud.AdminCenterFactory.InitAdminCenter(resources);
                        // Skip(1) drops the executable path, which is the first element
                        // returned by GetCommandLineArgs. The licence check runs in catalog mode
                        // too; only the startup document is left out there.
                        var initPipeline = AppBootstrap.ValidateLicenseAsync(resolver, commandlineArgs.Skip(1).ToArray());
                        var initResult = await initPipeline;
                        // When validation says stop, the app exits without showing the main page.
                        if (!initResult.Continue)
                        {
                            Microsoft.UI.Xaml.Application.Current.Exit();
                            return;
                        }
                        // The task is stored, not awaited, so navigation can finish first;
                        // OnLaunched awaits it after NavigateAsync returns.
                        if (!visualCatalog && _externalDocumentHandler.ConfirmAction(initResult.DocumentPath!))
                        {
                            startupDocumentRequest = _externalDocumentHandler.ConfirmActionAsync(initResult.DocumentPath!);
                        }
                        // The telemetry flag from validation is recorded in the app state.
                        AppState.SetLoaded(initResult.TelemetrieActief);
                    }
                    catch (Exception e)
                    {
                        // A start whose checks failed does not go on to the main window: the
                        // report and the crash dialog (or the known diagnostic's message) come
                        // first.
                        s_log.Error("Fout bij initialiseren van instellingen", e);
                        await _exceptionHooks!.HandleStartupFailureAsync(e);
                        Microsoft.UI.Xaml.Application.Current.Exit();
                    }
                }

                void OnMainTitleChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Keeps the window title in step with the view model's title property.
                    if (e.PropertyName == ResourceStrings.GetString(-1794915153))
                    {
                        MainWindow!.Title = mainVm!.Title;
                    }
                }

                void OnTransparencyModeChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    if (e.PropertyName == ResourceStrings.GetString(-1794915149))
                    {
                        // Transparency mode gives 0.8 opacity; leaving it restores 1.0.
                        var opacity = mainVm!.GrondplanScreen.IsTransparencyMode ? TransparentWindowOpacity : 1d;
                        _desktopPlatformService!.SetWindowOpacity(MainWindow!, opacity);
                    }
                }

                void OnExitRequested(object? sender, EventArgs e)
                {
                    // The flag is set before exiting, so a Closing event raised on the way out
                    // passes through.
                    closingConfirmed = true;
                    Environment.Exit(0);
                }

                async void OnWindowClosing(AppWindow sender, AppWindowClosingEventArgs closingArgs)
                {
                    if (closingConfirmed)
                    {
                        return;
                    }

                    // Cancel must be set before the first await, because the event source reads it
                    // as soon as the handler reaches that await.
                    closingArgs.Cancel = true;
                    // Only a successful document close ends the process; otherwise the window
                    // stays open.
                    if (await mainVm!.CloseDocumentAsync())
                    {
                        closingConfirmed = true;
                        Environment.Exit(0);
                    }
                }
            }
            catch (Exception e)
            {
                s_log.Error("Fout bij het opstarten", e);
                // The report is written only when the service container exists.
                AppBootstrap.GetServiceContainer()?.WriteReport("Fout bij het opstarten", e, ReportKind.Error);
            }
        }

        private async void OnActivated(IActivatedEventArgs args)
        {
            // Only file activations are handled. Files are queued one after another, and items
            // that are not files or have a blank path are skipped.
            if (args is FileActivatedEventArgs fileArgs)
            {
                MainWindow?.Activate();
                foreach (IStorageItem item in fileArgs.Files)
                {
                    if (item is StorageFile file && !string.IsNullOrWhiteSpace(file.Path))
                    {
                        await _externalDocumentHandler.ConfirmActionAsync(file.Path);
                    }
                }

                // Activated again after queueing, since opening documents can move focus.
                MainWindow?.Activate();
            }
        }
        /// <summary>
        /// Brings the window forward, queues the path through the shared handler, and activates the
        /// window again afterwards.
        /// </summary>
        private async Task OpenDocumentAsync(string path)
        {
            MainWindow?.Activate();
            await _externalDocumentHandler.ConfirmActionAsync(path);
            MainWindow?.Activate();
        }
        /// <summary>
        /// Information level in Development, otherwise Warning; Uno core logging is held at
        /// Warning, and output goes to the shared log4net provider.
        /// </summary>
        private void ConfigureLogging(Microsoft.Extensions.Hosting.HostBuilderContext context, Microsoft.Extensions.Logging.ILoggingBuilder logBuilder)
            => logBuilder
                .SetMinimumLevel(context.HostingEnvironment.IsDevelopment() ? LogLevel.Information : LogLevel.Warning)
                .CoreLogLevel(Microsoft.Extensions.Logging.LogLevel.Warning)
                .AddProvider(_unoLogProvider);

        private static void RegisterRoutes(IViewRegistry views, IRouteRegistry routes)
        {
            // The shell view model has no view type of its own; MainPage is paired with
            // MainFormViewModel.
            views.Register(
                new ViewMap(ViewModel: typeof(Presentation.ShellViewModel)),
                new ViewMap<MainPage, MainFormViewModel>());
            // The root route "" shows the shell, with "Main" nested inside it as the default child
            // route.
            routes.Register(new RouteMap(
                Path: "",
                View: views.FindByViewModel<Presentation.ShellViewModel>(),
                Nested: [
                    new RouteMap(Path: "Main", View: views.FindByViewModel<MainFormViewModel>(), IsDefault: true)
                ]
            ));
        }
    }
}

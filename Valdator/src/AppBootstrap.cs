/*
 * Starts the application in stages that share static state. Start2 initialises native geometry,
 * configures log4net and records whether that worked. It also stores the outcome of a guarded
 * library preload and launches a background check thread. RegisterServices and RegisterViewModels
 * fill a ContainerBuilder with factory-built singletons and transient view models.
 * ValidateLicenseAsync must run after Start2 because it reads the stored preload outcome; it walks
 * the startup checks, may build a statistics collector for the shared ErrorReportWriter, and calls
 * RegisterAssemblies only on its success path. LoadSettings, CreateLocalized and
 * CreateResourceStore turn the saved settings into text tables in the chosen language.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Valdator.Ixdevik.Configuration;
using Valdator.Ixdevik.Export;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.PropertyAdapter;
using Valdator.Ixdevik.Statistics;
using Valdator.Ixdevik.ViewModels;

using log4net;
using log4net.Appender;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

using WW.Cad.Model;

using Path = System.IO.Path;

public sealed class AppBootstrap
{
    /// <summary>
    /// Assigned only in ValidateLicenseAsync when usage analysis is allowed; until then it is null
    /// despite its non-nullable type.
    /// </summary>
    private static IStatisticsCollector _statisticsCollector = default!;

    /// <summary>
    /// Waarde wordt gezet bij het opstarten
    /// </summary>
    private static bool _repositoryConfigured = false;

    /// <summary>
    /// Waarde wordt gezet bij het opstarten
    /// </summary>
    private static ItemRecord _scheduler = null!;

    /// <summary>
    /// Waarde wordt gezet bij het opstarten
    /// </summary>
    private static string _logFile = null!;

    /// <summary>
    /// Get a logger.
    /// </summary>
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

    /// <summary>
    /// One instance for the process: Start2 passes it to AppState, GetServiceContainer returns it,
    /// and ValidateLicenseAsync gives it the statistics collector.
    /// </summary>
    private static readonly ErrorReportWriter _manager = new();
    /// <summary>
    /// The PropertyAdapters folder under the application's base directory; GetApplicationDataPath
    /// returns this path, and Start2 hands it to XmlConfigurator.Configure as the log4net
    /// configuration.
    /// </summary>
    private static readonly string _ww_propDirPath = Path.Combine(AppContext.BaseDirectory, "PropertyAdapters");

    /// <summary>
    /// True only after Start2 has run and the log4net repository reported itself configured.
    /// </summary>
    public static bool IsLoggingConfigured() => _repositoryConfigured;

    private static void SetLoggingConfigured(bool value) => _repositoryConfigured = value;

    /// <summary>
    /// Null until Start2 stores the preload outcome; ValidateLicenseAsync treats a non-null record
    /// as a load failure to report.
    /// </summary>
    public static ItemRecord GetScheduler() => _scheduler;

    private static void SetScheduler(ItemRecord value) => _scheduler = value;

    public static string GetApplicationDataPath() => _ww_propDirPath;

    public static string GetLogFilePath() => DirectorySettings.LogFilePath;

    /// <summary>
    /// The File of the first log4net FileAppender that Start2 found, or null when there is none,
    /// despite the null-forgiving set.
    /// </summary>
    public static string GetConfiguredLogFile() => _logFile;

    private static void SetConfiguredLogFile(string value) => _logFile = value;

    public static ErrorReportWriter GetServiceContainer() => _manager;

    /// <summary>
    /// Each entry registers a singleton whose lambda runs on first resolution and pulls its
    /// dependencies from the provider at that moment; the created instance is then reused.
    /// </summary>
    public static void RegisterServices(ContainerBuilder services)
    {
        services.AddSingleton<ILogSink, ShellLauncher2>(
            _ => new ShellLauncher2());
        services.AddSingleton<IClock, NetworkTimeProvider>(
            _ => new NetworkTimeProvider());
        services.AddSingleton<IStatisticsCollectorFactory, StatisticsCollectorFactory>(
            _ => new StatisticsCollectorFactory());
        services.AddSingleton<IFileInfo, RenderSettings>(
            _ => new RenderSettings());
        services.AddSingleton<ApiClientBase, ApiClient>(
            provider => new ApiClient(new Uri(provider.GetRequiredService<IFileInfo>().GetFileName())));
        services.AddSingleton<IAdminCenter, PrintServiceClient>(
            provider => new PrintServiceClient(provider.GetRequiredService<ApiClientBase>(),
                provider.GetRequiredService<ITextStore>()));
        // LicenseManager is registered once by its concrete type and is built by
        // RenderFactory.CreateContext from the ElementDefinition service; IServiceResolver is
        // resolved first and discarded, so a failure to resolve it stops the creation.
        services.AddSingleton<LicenseManager, LicenseManager>(provider =>
        {
            _ = provider.GetRequiredService<IServiceResolver>();
            return RenderFactory.CreateContext(provider.GetRequiredService<ElementDefinition>());
        });
        // Both interface registrations forward to the concrete LicenseManager registration, so
        // LicenseManager, ILicenseState and ILicenseViewState resolve to one shared object, and a
        // reload through one is seen through the others.
        services.AddSingleton<ILicenseState, LicenseManager>(
            provider => provider.GetRequiredService<LicenseManager>());
        services.AddSingleton<ILicenseViewState, LicenseManager>(
            provider => provider.GetRequiredService<LicenseManager>());
        services.AddSingleton<IAnimationSource, ScaleSettings>(
            _ => new ScaleSettings());
        // This cloner lives in this container; RegisterAssemblies registers a separate DeepCloner
        // instance in the DIContainer registrar.
        services.AddSingleton<Valdator.Util.IObjectCloner, DeepCloner>(
            _ => new DeepCloner());
        services.AddSingleton<IPropertyAdapterStore, PropertyAdapterStore>(
            _ => new PropertyAdapterStore());
        services.AddSingleton<IFileExporter, PackageDownloader>(
            _ => new PackageDownloader());
        services.AddSingleton<IWebNavigator, AdminCenterWebsiteNavigator>(
            _ => new AdminCenterWebsiteNavigator());
        services.AddSingleton<IControlOrganismRepository, ControleOrganismenProvider>(
            provider => new ControleOrganismenProvider(provider.GetRequiredService<IWebNavigator>()));
        services.AddSingleton<IRemoteLoader, DocumentCache>(
            provider => new DocumentCache(provider.GetRequiredService<IWebNavigator>(),
                provider.GetRequiredService<ITextStore>()));
        services.AddSingleton<IActivationService, PrivacyConsentService>(
            provider => new PrivacyConsentService(provider.GetRequiredService<Instellingen>(),
                provider.GetRequiredService<IApplicationDialogService>(),
                provider.GetRequiredService<IMessageBoxService>(),
                provider.GetRequiredService<IRemoteLoader>()));
        services.AddSingleton<IRenderPalette, PaletteCache>(
            provider => new PaletteCache(provider.GetRequiredService<IBrushFactory>()));
        services.AddSingleton<IMessageBoxService, MessageDialogService>(
            provider => new MessageDialogService(provider.GetRequiredService<ITextStore>(),
                provider.GetRequiredService<IDialogHost>()));
        services.AddSingleton<BackgroundTaskRunner2, BackgroundTaskRunner>(
            provider => new BackgroundTaskRunner(provider.GetRequiredService<ITextStore>(),
                provider.GetRequiredService<IDialogService2>()));
        services.AddSingleton<IDocumentExporter, DocumentExporter>(
            provider => new DocumentExporter(provider.GetRequiredService<ITextStore>(),
                provider.GetRequiredService<ILicenseState>(),
                provider.GetRequiredService<IBrushFactory>(),
                provider.GetRequiredService<IRenderPalette>(),
                provider.GetRequiredService<IOptions<ExportConfig>>()));
        services.AddSingleton<IDrawingStore, ExportFormatPresenter>(
            provider => new ExportFormatPresenter(provider.GetRequiredService<IPresentationService>(),
                provider.GetRequiredService<ITextStore>()));
    }

    /// <summary>
    /// Builds a DialogService2 around the given dialogService. The settings view model is passed as
    /// a lambda, so each call of it resolves a new transient SettingsScreenViewModel rather than
    /// one fixed at construction.
    /// </summary>
    public static IApplicationDialogService CreateSettingsPresenter(IServiceProvider provider, IApplicationDialogService dialogService)
    {
        return new DialogService2(
            provider.GetRequiredService<IPresentationService>(),
            dialogService,
            provider.GetRequiredService<IControlOrganismRepository>(),
            provider.GetRequiredService<ITextStore>(),
            provider.GetRequiredService<IBrushFactory>(),
            () => provider.GetRequiredService<SettingsScreenViewModel>(),
            provider.GetRequiredService<BackgroundTaskRunner2>(),
            provider.GetRequiredService<IRemoteLoader>());
    }

    /// <summary>
    /// MainFormViewModel is the only singleton here; every other view model is transient, so each
    /// resolution creates a fresh instance.
    /// </summary>
    public static void RegisterViewModels(ContainerBuilder services)
    {
        services.AddSingleton<MainFormViewModel>();
        services.AddTransient<GrondplanToolboxViewModel>();
        services.AddTransient<EendraadschemaToolboxViewModel>();
        services.AddTransient<EendraadschemaScreenViewModel>();
        services.AddTransient<EendraadschemaRenderTargetViewModel>();
        services.AddTransient<GrondplanScreenViewModel>();
        services.AddTransient<GrondplanRenderTargetViewModel>();
        services.AddTransient<LooseNodeSelectorViewModel>();
        services.AddTransient<PrintScreenViewModel>();
        services.AddTransient<ActivationViewModel>();
        services.AddTransient<SettingsScreenViewModel>();
        services.AddTransient<PrintPreviewPageViewModel>();
        services.AddTransient<GegevensScreenViewModel>();
        services.AddTransient<ControleorganismeDetailScreenViewModel>();
        services.AddTransient<InstallateurDetailScreenViewModel>();
        services.AddTransient<CustomerDetailScreenViewModel>();
        services.AddTransient<DocumentDetailScreenViewModel>();
        services.AddTransient<BomScreenViewModel>();
        services.AddTransient<StrokeDrawingPageViewModel>();
    }

    /// <summary>
    /// Must run before ValidateLicenseAsync, which reads the scheduler record stored here.
    /// </summary>
    public static void Start2()
    {
        NativeGeometry.Initialize();

        UndoEngineProvider.SetScaled(true);
        Valdator.Ixdevik.Globals.IsRuntime = true;

        AppState.SetServices(_manager);

        // The LogFilePath global property is set before XmlConfigurator reads the configuration,
        // so appenders that reference it through a pattern get the full path.
        log4net.GlobalContext.Properties["LogFilePath"] = Path.GetFullPath(GetLogFilePath());
        log4net.Config.XmlConfigurator.Configure(new System.IO.FileInfo(GetApplicationDataPath()));
        // Records whether the repository reports itself configured after the call.
        SetLoggingConfigured(LogManager.GetRepository().Configured);
        SetConfiguredLogFile(GetFilePath()!);

        // RunGuarded runs PreloadLibraries, and its ItemRecord result is kept for
        // ValidateLicenseAsync to show.
        SetScheduler(StartupChecks.RunGuarded(PreloadLibraries));

        // RejectInstrumentedTypes runs on its own thread while start-up continues; as a background
        // thread it does not keep the process alive once the foreground threads end.
        var initThread = new Thread(ModelTypeGuard.RejectInstrumentedTypes)
        {
            IsBackground = true
        };
        initThread.Start();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void PreloadLibraries()
    {
        LicenseActivator.ActivateLicense(ResourceStrings.GetString(-1794913948));

        // Load WW.Cad.Model.DxfModel. This will speed up first loading of a drawing.
        _ = typeof(DxfModel).FullName;
    }

    /// <summary>
    /// Walks the appenders in repository order and returns the File of the first FileAppender,
    /// which also matches subclasses such as RollingFileAppender; returns null when there is none.
    /// </summary>
    private static string? GetFilePath()
    {
        foreach (var appender in LogManager.GetRepository().GetAppenders())
        {
            if (appender is FileAppender fileAppender)
            {
                return fileAppender.File;
            }
        }

        return null;
    }

    /// <summary>
    /// Called at the end of a successful ValidateLicenseAsync. Node and element renderers are
    /// scanned from the assembly of RegisterMe before GraphicsRenderers.Register runs, and adapter
    /// services come from the assembly of IDesignableAdapterFactory.
    /// </summary>
    public static void RegisterAssemblies()
    {
        RendererRegistry.GetInstance().RegisterNodeRenderers(typeof(Valdator.Ixdevik.Rendering.RegisterMe).Assembly);
        RendererRegistry.GetInstance().RegisterElementRenderers(typeof(Valdator.Ixdevik.Rendering.RegisterMe).Assembly);
        // The renderers on IGraphics draw the types that have no renderer above, with the
        // drawing resources of the SkiaSharp back end.
        var drawingResourceFactory = new Valdator.Drawing.Platform.SkiaSharp.DrawingResourceFactory();
        // One DrawingResourceFactory instance serves both registrations, so DrawingResources draws
        // with the same factory that the container hands out.
        Valdator.DIContainer.ServiceRegistrar.Register<Valdator.Drawing.IDrawingResourceFactory, Valdator.Drawing.Platform.SkiaSharp.DrawingResourceFactory>(drawingResourceFactory);
        Valdator.DIContainer.ServiceRegistrar.Register<Valdator.Ixdevik.IDrawingResources, Valdator.Ixdevik.DrawingResources>(new Valdator.Ixdevik.DrawingResources(drawingResourceFactory));
        // The model's copies (Node.Clone) take their cloner from the same container.
        Valdator.DIContainer.ServiceRegistrar.Register<Valdator.Util.IObjectCloner, DeepCloner>(new DeepCloner());
        GraphicsRenderers.Register(RendererRegistry.GetInstance(), typeof(Valdator.Ixdevik.Rendering.RegisterMe).Assembly);
        ServiceRegistry.GetInstance().RegisterAssembly(typeof(IDesignableAdapterFactory).Assembly);
    }

    public static Instellingen LoadSettings()
    {
        // Existence is checked before Load, so only a first run without a settings file gets the
        // default language; an existing file keeps its saved language.
        bool isNew = !File.Exists(Instellingen.FileName);
        Instellingen instellingen = Instellingen.Load();
        if (isNew)
        {
            instellingen.SetDefaultLanguage();
        }
        return instellingen;
    }

    /// <summary>
    /// Loads the embedded text table, selects the language from the settings, and publishes the
    /// localizer through SingletonHolder&lt;T&gt; before returning that same instance; T needs a
    /// public parameterless constructor.
    /// </summary>
    public static T CreateLocalized<T>(Instellingen instellingen) where T : Localizer, new()
    {
        T localizer = new T();
        localizer.LoadTable(EmbeddedTextResource.GetEmbeddedText());
        localizer.SetText(instellingen.Taal);
        SingletonHolder<T>.Set(localizer);
        return localizer;
    }

    /// <summary>
    /// The same table as the program's IResourceStore, in the language of the settings; published
    /// as IxdevikResourceStore&lt;ResourceStore&gt;.Global and in DIContainer, where the model's
    /// display names look it up.
    /// </summary>
    public static Valdator.Globalization.ResourceStore CreateResourceStore(Instellingen instellingen)
    {
        var store = new Valdator.Globalization.ResourceStore();
        store.Init(EmbeddedTextResource.GetEmbeddedText());
        store.Language = instellingen.Taal;
        Valdator.Ixdevik.IxdevikResourceStore<Valdator.Globalization.ResourceStore>.Global = store;
        Valdator.DIContainer.ServiceRegistrar.Register<Valdator.Globalization.IResourceStore, Valdator.Globalization.ResourceStore>(store);
        return store;
    }

    /// <summary>
    /// True for the five Unlicensed_ states listed and false for every other state.
    /// ValidateLicenseAsync only logs a warning for these; it does not stop the start.
    /// </summary>
    private static bool IsUnlicensed(LicenseState state)
    {
        switch (state)
        {
            case LicenseState.Unlicensed_LicenseNotRenewed:
            case LicenseState.Unlicensed_LicenseExpired:
            case LicenseState.Unlicensed_LeaseExpired:
            case LicenseState.Unlicensed_LeaseInvalid:
            case LicenseState.Unlicensed_LocalActivationKeyNotVerified:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// The start's checks, in order: a failed library load is reported, a newer version is
    /// offered, the end of support is checked, an activation file given as argument is imported,
    /// the licence manager starts (lease check, then the local activation key), and the notice and
    /// the privacy consents are asked for. Renderers are registered only after all of them. The
    /// start stops when the user takes the update, support has ended or the notice is declined.
    /// </summary>
    public static async Task<StartupValidation> ValidateLicenseAsync(IServiceResolver resolver, string[] args)
    {
        IMessageBoxService messageBox = resolver.GetRequiredService<IMessageBoxService>();
        LicenseManager licenseManager = resolver.GetRequiredService<LicenseManager>();
        // A non-null preload record from Start2 is shown to the user, but the start carries on.
        if (GetScheduler() is ItemRecord loadFailure)
        {
            await messageBox.ShowMessageAsync(loadFailure.GetDescription(), loadFailure.GetName(), loadFailure.GetCategory(), loadFailure.GetStatus());
        }

        UpdateInfo update = await StartupChecks.ExecuteAsync(AdminCenterFactory.CreateAsDefault(), licenseManager.GetLicenseDetails());
        // ShowUpdateForm returns a nullable bool; only true stops the start, while false or null
        // lets it go on.
        if (update != null && await resolver.GetRequiredService<IApplicationDialogService>().ShowUpdateForm(update, false) == true)
        {
            return new StartupValidation(false, null, false);
        }

        EditorState endOfSupport = StartupChecks.CheckLicense(resolver.GetRequiredService<IClock>(), resolver.GetRequiredService<ITextStore>());
        // Any status other than Valid shows the message; only Expired ends the start, so the other
        // statuses act as warnings.
        if (endOfSupport.GetSelectedItem() != CheckStatus.Valid)
        {
            ItemRecord message = endOfSupport.GetActiveTool();
            await messageBox.ShowMessageAsync(message.GetDescription(), message.GetTags(), message.GetName(), message.GetCategory(), message.GetStatus());
            if (endOfSupport.GetSelectedItem() == CheckStatus.Expired)
            {
                return new StartupValidation(false, null, false);
            }
        }

        string filename = ParseCommandline.GetFilenameFromArgs(args.ToList());
        // imported is true only for a path with the activation extension; the licence is reloaded
        // either way, so a fresh import is reflected in State below.
        bool imported = await TryImportActivationFileAsync(filename, licenseManager);
        await ((ILicenseViewState)licenseManager).ReloadLicenseAsync();
        if (IsUnlicensed(licenseManager.State))
        {
            Log.Warn("Unlicensed: " + licenseManager.State);
        }

        IActivationService consents = resolver.GetRequiredService<IActivationService>();
        // A false result returns Continue false, no document and no telemetry, the same value as
        // the other stops.
        if (!await consents.ActivateAsync())
        {
            return new StartupValidation(false, null, false);
        }

        // DeactivateAsync completes before IsActive is read, both here and for the result, so both
        // readings reflect the state after it.
        await consents.DeactivateAsync();
        // The usage events (exports, error reports) go to the collector built from the licence
        // details and this machine's identity, as the older start built it; only with usage
        // analysis allowed.
        if (consents.IsActive())
        {
            var details = licenseManager.GetLicenseDetails();
            IStatDataFactory statData = resolver.GetRequiredService<IStatDataFactory>();
            // The fingerprint argument is null when the view state's fingerprint info is null; the
            // log directory is the folder of the log file path.
            _statisticsCollector = resolver.GetRequiredService<IStatisticsCollectorFactory>().Create(details.Fingerprint, details.LicenseReference, details.LicenseExpiryDate, Path.GetDirectoryName(GetLogFilePath()), details.NamedUser, details.Language, ((ILicenseViewState)licenseManager).GetFingerprintInfo()?.Fingerprint, statData.GetCompId(), statData.Hash);
            _statisticsCollector.Start();
            // Giving the collector to the shared ErrorReportWriter lets error reports reach it;
            // without consent the writer receives none from this method.
            _manager.SetStatisticsCollector(_statisticsCollector);
        }
        RegisterAssemblies();
        // The command-line filename is passed on as the document only when it was not consumed as
        // an activation file; for example, an argument with the activation extension gives a null
        // DocumentPath.
        return new StartupValidation(true, imported ? null : filename, consents.IsActive());
    }

    private static async Task<bool> TryImportActivationFileAsync(string filePath, LicenseManager licenseManager)
    {
        // Null, empty, or a path without the activation extension (compared ignoring case) returns
        // false without logging. Any exception from the import propagates to ValidateLicenseAsync.
        if (string.IsNullOrEmpty(filePath) || !filePath.EndsWith(".c05db4", StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }

        Log.Info(ResourceStrings.GetString(-1794914050) + filePath);
        await licenseManager.ImportActivationFileAsync(filePath);
        return true;
    }
}

/// <summary>
/// The outcome of AppBootstrap.ValidateLicenseAsync: whether the start goes on, the document
/// named on the command line and whether usage statistics may be sent.
/// </summary>
public sealed record StartupValidation(bool Continue, string DocumentPath, bool TelemetrieActief);

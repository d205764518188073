/*
 * Drives the application's lifecycle through shared static state: a single exception handler and a
 * statistics collector. RegisterCommonServices wires one lazily built file center behind several
 * interfaces. StartApplication sets globals and logging. ConfigApplication then runs the update
 * and end-of-support checks, imports or registers a licence file and starts the collector. It also
 * asks for a user, registers renderers and reports the outcome as a tuple. EndApplication offers
 * an update again, saves settings and shuts down the collector that ConfigApplication created.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using log4net;
using log4net.Config;
using Valdator;
using Valdator.Globalization;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Cloud.Dto;
using Valdator.Ixdevik.Configuration;
using Valdator.Ixdevik.ExportImport;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Rendering;
using Valdator.Ixdevik.RenderBehaviours;
using Valdator.Ixdevik.Renderers;
using Valdator.Ixdevik.Startup;
using Valdator.Ixdevik.Statistics;
using Valdator.Ixdevik.Time;
using Microsoft.Extensions.DependencyInjection;

namespace Valdator.Ixdevik
{
    public class IxdevikApplication
    {
        /// <summary>
        /// The logger is named after the declaring type, resolved by reflection at type
        /// initialisation.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This one handler instance is published to IxdevikGlobals, receives the authorization
        /// center and collector during ConfigApplication, and is returned in its result tuple.
        /// </summary>
        private static readonly ExceptionHandler exceptionHandler = new ExceptionHandler();
        /// <summary>
        /// Stays null until ConfigApplication gets past the update, end-of-support and import
        /// steps, which is why EndApplication checks it before stopping.
        /// </summary>
        private static Collector collector;

        public static ExceptionHandler ExceptionHandler
        {
            get { return exceptionHandler; }
        }

        public static void RegisterCommonServices(IIxdevikServiceRegistrar serviceRegistrar)
        {
            // The factory runs only when the file center is first resolved, and it initialises the
            // admin center before building the file center from the registered creation data.
            serviceRegistrar.Register<IxdevikFileCenter, IxdevikFileCenter>(provider =>
            {
                provider.GetRequiredService<IIxdevikServiceProvider>();
                AdminCenterFactory.InitAdminCenter(provider.GetRequiredService<IResourceStore>());
                IxdevikFileCenterCreationData creationData = provider.GetRequiredService<IxdevikFileCenterCreationData>();
                return IxdevikFileCenterFactory.CreateFileCenter(creationData);
            });
            // Both interfaces resolve to the same IxdevikFileCenter registration, so file and
            // licence services share one instance under whatever lifetime that registration has.
            serviceRegistrar.Register<IIxdevikFileService, IxdevikFileCenter>(a => a.GetRequiredService<IxdevikFileCenter>());
            serviceRegistrar.Register<ILicenseFileCenter, IxdevikFileCenter>(a => a.GetRequiredService<IxdevikFileCenter>());
        }

        public static void StartApplication()
        {
            // Globals are set before logging is configured, so the handler is in place as early as
            // possible.
            Globals.IsRuntime = true;
            IxdevikGlobals.ExceptionHandler = exceptionHandler;
            // The relative path means log4net reads the config from the current working directory.
            XmlConfigurator.Configure(new FileInfo("log4net.config"));
        }

        /// <summary>
        /// ok is false when the user accepts an update, support has expired, or no user is
        /// selected. The handler is null in the first two cases. openOnStart is the command-line
        /// filename, licensed comes from IsTrialLicense, and fileLicensed is true when the import
        /// or registration succeeded.
        /// </summary>
        public static async Task<(bool ok, string openOnStart, bool licensed, bool fileLicensed, ExceptionHandler handler)> ConfigApplication(IIxdevikServiceProvider serviceProvider, string[] commandlineArgs)
        {
            try
            {
                // Resolving the file center first triggers the registered factory, which
                // initialises the admin center that GetAdminCenter reads a few lines later.
                IxdevikFileCenter fileCenter = serviceProvider.Get<IxdevikFileCenter>();
                ILicenseFileCenter licenseFileCenter = serviceProvider.Get<ILicenseFileCenter>();


                IxdevikDateSource ixdevikDateSource = new IxdevikDateSource();
                IUserInterfaceService userInterfaceService = serviceProvider.Get<IUserInterfaceService>();
                IResourceStore resourceStore = serviceProvider.Get<IResourceStore>();
                Instellingen instellingen = serviceProvider.Get<Instellingen>();
                IFileResolver fileResolver = serviceProvider.Get<IFileResolver>();

                VersionInfo a = await StartupChecks.IsUpdateAvailable(AdminCenterFactory.GetAdminCenter(), fileResolver);
                // Startup stops only when an update exists and the form returns true; a false or
                // null answer continues.
                if (a != null && await userInterfaceService.ShowUpdateForm(false) == true)
                {
                    return (false, null, false, false, null);
                }
                EndOfSupportResult eosResult = StartupChecks.CheckEndOfSupport(ixdevikDateSource, resourceStore);
                // Any non-OK status shows its dialog, but only EXPIRED ends startup; other
                // statuses are warnings and startup carries on.
                if (eosResult.Status != EndOfSupportStatus.OK)
                {
                    userInterfaceService.ShowMessage(eosResult.DialogInfo);
                    if (eosResult.Status == EndOfSupportStatus.EXPIRED)
                    {
                        return (false, null, false, false, null);
                    }
                }
                ExceptionHandler.AuthorizationCenter = fileCenter;

                string filename = ParseCommandline.GetFilenameFromArgs(commandlineArgs.ToList());
                // The result is true only for a filename with the exporter extension whose lease
                // import completed; otherwise registration of the same filename is tried below.
                bool flag2 = IxdevikApplication.HandleFileImport(filename, fileCenter).Result;
                // Printer settings are downloaded whatever the import outcome, before registration
                // is attempted.
                await licenseFileCenter.DownloadPrinterSettingsAndSave();
                if (!flag2)
                {
                    flag2 = FileRegistrationHelper.RegisterFileAsync(filename, fileCenter, userInterfaceService, resourceStore).Result;
                }

                // Without licence content, the collector receives "n/a" and DateTime.MinValue as
                // placeholders.
                string companyId = fileCenter.LicenseContent == null ? "n/a" : fileCenter.LicenseContent.CompanyId.ToString();
                DateTime expiryDate = fileCenter.LicenseContent == null ? DateTime.MinValue : fileCenter.LicenseContent.ExpiryDate;
                // Diagnostics go under the roaming application-data folder.
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Ixdevik\Diagnostics";
                IStatDataFactory statDataFactory = serviceProvider.Get<IStatDataFactory>();
                string compId = statDataFactory.GetCompId();
                string hash = statDataFactory.Hash;


                // The fingerprint is passed as null when GetDeviceInfo returns null.
                collector = new Valdator.Ixdevik.Statistics.Collector(
                        instellingen.Id,
                        companyId,
                        expiryDate,
                        dir,
                        instellingen.Gebruiker.Naam,
                        instellingen.Taal,
                        licenseFileCenter.GetDeviceInfo()?.Fingerprint,
                        compId,
                        hash);

                collector.Start();
                // The handler receives the collector only after it has started.
                IxdevikApplication.exceptionHandler.Collector = IxdevikApplication.collector;
                // True for the five Unlicensed states; for example, Unlicensed_LeaseExpired gives
                // true, while Licensed_LeaseWarning gives false.
                bool trialAccepted = IxdevikApplication.IsTrialLicense(fileCenter.State);
                // On this exit the collector is already running and the handler is returned, so
                // EndApplication can still stop the collector.
                if (!UserNameSelector.SelectUser(serviceProvider, true))
                {
                    log.Info("No user selected or recorded to proceed.");
                    return (false, null, false, false, IxdevikApplication.exceptionHandler);                    
                }
                // Renderer and state-scroller registration happens only once a user is selected,
                // scanning the assembly that contains RegisterMe.
                Renderers.RendererRegistry.Instance.RegisterAllNodesInAssembly(typeof(RegisterMe).Assembly);
                Renderers.RendererRegistry.Instance.RegisterAllGrondplanElementsInAssembly(typeof(RegisterMe).Assembly);
                StateScrollerRegistry.Instance.RegisterAssembly(typeof(RegisterMe).Assembly);

                return (true, filename, trialAccepted, flag2, IxdevikApplication.exceptionHandler);                
            }
            catch (Exception)
            {
                throw;
            }
        }






        /// <summary>
        /// Shows the update form with true when an update exists and ignores its answer. It then
        /// saves settings and stops and cancels the collector if one was created.
        /// </summary>
        public static async Task EndApplication(IIxdevikServiceProvider serviceProvider)
        {
            try
            {
                Instellingen instellingen = serviceProvider.Get<Instellingen>();
                
                serviceProvider.Get<IIxdevikFileService>();
                IFileResolver fileResolver = serviceProvider.Get<IFileResolver>();
                IUserInterfaceService userInterfaceService = serviceProvider.Get<IUserInterfaceService>();
                VersionInfo versionInfo = await StartupChecks.IsUpdateAvailable(AdminCenterFactory.GetAdminCenter(), fileResolver);
                if (versionInfo != null)
                {
                    await userInterfaceService.ShowUpdateForm(true);
                }
                instellingen.Save();                
                if (IxdevikApplication.collector != null)
                {
                    IxdevikApplication.collector.Stop();
                    IxdevikApplication.collector.Cancel();
                }
                log.Info("Ixdevik Closed");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static Instellingen LoadInstellingen()
        {
            // The file's existence is checked before Load, so the default language is applied only
            // when no settings file existed beforehand.
            bool setup = !File.Exists(Instellingen.FileName);
            Instellingen instellingen = Instellingen.Load();
            if (setup)
            {
                instellingen.SetDefaultLanguage();
            }
            return instellingen;
        }

        /// <summary>
        /// Builds a store of type T, initialises it with the resource strings and the configured
        /// language, and publishes it as the static Global for that same T.
        /// </summary>
        public static T CreateIxdevikResourceStore<T>(Instellingen instellingen) where T : AbstractIxdevikResourceStore, new()
        {
            T t = new T();
            t.Init(ResourceStrings.GetResourceString());
            t.Language = instellingen.Taal;
            IxdevikResourceStore<T>.Global = t;
            return t;
        }

        /// <summary>
        /// NotStarted, Licensed_LeaseWarning and every state not listed fall through to false.
        /// </summary>
        private static bool IsTrialLicense(IxdevikFileCenterState state)
        {
            switch (state)
            {
                case IxdevikFileCenterState.Unlicensed_LicenseNotRenewed:
                case IxdevikFileCenterState.Unlicensed_LicenseExpired:
                case IxdevikFileCenterState.Unlicensed_LeaseExpired:
                case IxdevikFileCenterState.Unlicensed_LeaseInvalid:
                case IxdevikFileCenterState.Unlicensed_LocalActivationKeyNotVerified:
                    return true;
                case IxdevikFileCenterState.NotStarted:
                case IxdevikFileCenterState.Licensed_LeaseWarning:
                default:
                    return false;
            }
        }

        private static async Task<bool> HandleFileImport(string filename, IxdevikFileCenter fileCenter)
        {
            try
            {
                // A null or empty filename, or one without the exporter extension (compared
                // case-insensitively), returns false without logging or importing.
                if (string.IsNullOrEmpty(filename) || !filename.EndsWith(IxdevikExporterFileIO.FileExtension, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                IxdevikApplication.log.Info("Import called for file: " + filename);
                // Exceptions from the import propagate to ConfigApplication, and from there to its
                // caller.
                await fileCenter.ImportLeaseFileAsync(filename);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

/*
 * Backs a print settings screen by exposing the current document's print options as bindable
 * properties that read from and write straight into the document. Replacing the document, the
 * license state or the settings rewires their change events and re-raises the dependent
 * notifications, so bindings follow whichever objects are current. License and settings changes
 * can also force document values: some license states switch the wire schema off, and a paper
 * format that is no longer offered falls back to A4. Printing serializes the document, starts
 * rendering a PDF in the background while the save dialog is open, and then writes and opens the
 * file. The signature commands edit a cloned signature on the document and put the original back
 * if the dialog is not confirmed.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Valdator.Ixdevik.Model;
using Valdator.Math;
using CommunityToolkit.Mvvm.Input;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.Ixdevik.Rendering.Printing;
using Uno.Extensions.Navigation;

namespace Valdator.Ixdevik.ViewModels;

[System.ComponentModel.Bindable(true)]
[TargetType(typeof(IPrintScreenBindeable))]
public partial class PrintScreenViewModel : ObservableObject, IPrintScreenBindeable
{
    /// <summary>
    /// One logger for the class, named after the declaring type found through reflection.
    /// </summary>
    private static readonly log4net.ILog s_log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// While false, the PaperFormat setter drops every write; switching it to true raises
    /// PaperFormat so the view reads the document's value again.
    /// </summary>
    private bool _isActive;

    /// <summary>
    /// Setting a different document raises change events for every listed wrapper property, so all
    /// bindings re-read from the new instance; the generated OnDocumentChanging and
    /// OnDocumentChanged hooks move the event subscription.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowStroomType))]
    [NotifyPropertyChangedFor(nameof(ShowNetSystem))]
    [NotifyPropertyChangedFor(nameof(PaperFormat))]
    [NotifyPropertyChangedFor(nameof(PrintWireSchema))]
    [NotifyPropertyChangedFor(nameof(PrintSituationPlan))]
    [NotifyPropertyChangedFor(nameof(PrintKringsList))]
    [NotifyPropertyChangedFor(nameof(PrintMaterialsList))]
    [NotifyPropertyChangedFor(nameof(AutoDistribute))]
    [NotifyPropertyChangedFor(nameof(ManualDistribute))]
    [NotifyPropertyChangedFor(nameof(KringOrderBySchema))]
    [NotifyPropertyChangedFor(nameof(KringOrderByAlphabet))]
    [NotifyPropertyChangedFor(nameof(PrintDate))]
    [NotifyPropertyChangedFor(nameof(Date))]
    [NotifyPropertyChangedFor(nameof(StroomType))]
    [NotifyPropertyChangedFor(nameof(NetSystem))]
    [NotifyPropertyChangedFor(nameof(SignatureOwner))]
    [NotifyPropertyChangedFor(nameof(SignatureInstaller))]
    [NotifyPropertyChangedFor(nameof(AutoVersion))]
    [NotifyPropertyChangedFor(nameof(ManualVersion))]
    [NotifyPropertyChangedFor(nameof(AutoVersionText))]
    [NotifyPropertyChangedFor(nameof(ManualVersionText))]
    [NotifyPropertyChangedFor(nameof(ExtraInfo))]
    Document? document;

    /// <summary>
    /// Built by its factory rather than passed in; it renders the serialized document into the PDF
    /// result that the print command awaits.
    /// </summary>
    private readonly IAdminCenter _adminCenter = AdminCenterFactory.Create();
    private readonly ITextStore _resourceStore;
    private readonly IMessageBoxService _messageDialogService;
    private readonly BackgroundTaskRunner2 _backgroundTask;
    private readonly IActivationService _printConsentService;
    /// <summary>
    /// Backing fields for properties whose setters subscribe to the objects' PropertyChanged
    /// events, so they are only assigned through those setters.
    /// </summary>
    private ILicenseState? _authorizationCenter;
    private Instellingen? _instellingen;

    public PrintScreenViewModel(IFileDialogService fileDialogService
        , IApplicationDialogService applicationDialogService
        , ILicenseState authCenter
        , Instellingen instellingen
        , ITextStore resourceStore
        , IMessageBoxService messageDialogService
        , BackgroundTaskRunner2 backgroundTask
        , IActivationService printConsentService)
    {
        FileDialogService = fileDialogService;
        ApplicationDialogService = applicationDialogService;
        _resourceStore = resourceStore;
        _messageDialogService = messageDialogService;
        _backgroundTask = backgroundTask;
        _printConsentService = printConsentService;
        // Assigned through the property setters, not the fields, so the change handlers get
        // attached; Document is still null at this point, so the defaults and coercion they
        // trigger only raise notifications.
        AuthorizationCenter = authCenter;
        Instellingen = instellingen;
    }

    /// <summary>
    /// Returns null when there is no document; the setter ignores null values, a missing document
    /// and any write made while IsActive is false.
    /// </summary>
    public Papierformaat? PaperFormat
    {
        get => Document?.Papierformaat;
        set
        {
            if (Document is null || value is null)
                return;
            if (!IsActive)
                return;

            Document.Papierformaat = value.Value;
            OnPropertyChanged(nameof(PaperFormat));
        }
    }

    internal bool IsActive
    {
        get => _isActive;
        set
        {
            if (_isActive == value)
                return;

            _isActive = value;
            if (value)
                OnPropertyChanged(nameof(PaperFormat));
        }
    }

    /// <summary>
    /// Each of the following wrappers reads a document field with a false or null fallback, writes
    /// it only when a document is set, and raises its own change event even without a document.
    /// </summary>
    public bool PrintWireSchema
    {
        get => Document?.PrintEendraadschema ?? false;
        set
        {
            if (Document is not null)
                Document.PrintEendraadschema = value;

            OnPropertyChanged(nameof(PrintWireSchema));
        }
    }

    public bool PrintSituationPlan
    {
        get => Document?.PrintSituatieschema ?? false;
        set
        {
            if (Document is not null)
                Document.PrintSituatieschema = value;

            OnPropertyChanged(nameof(PrintSituationPlan));
        }
    }

    public bool PrintKringsList
    {
        get => Document?.PrintLijstKringen ?? false;
        set
        {
            if (Document is not null)
                Document.PrintLijstKringen = value;

            OnPropertyChanged(nameof(PrintKringsList));
        }
    }

    public bool PrintMaterialsList
    {
        get => Document?.PrintMateriaallijst ?? false;
        set
        {
            if (Document is not null)
                Document.PrintMateriaallijst = value;

            OnPropertyChanged(nameof(PrintMaterialsList));
        }
    }

    public bool AutoDistribute
    {
        get => Document?.AutoPaginaEendraadschema ?? false;
        set
        {
            if (Document is not null)
                Document.AutoPaginaEendraadschema = value;

            OnPropertyChanged(nameof(AutoDistribute));
        }
    }

    /// <summary>
    /// Shares its flag with AutoDistribute, inverted: with AutoPaginaEendraadschema true,
    /// AutoDistribute reads true and ManualDistribute false, and setting ManualDistribute to true
    /// stores false.
    /// </summary>
    public bool ManualDistribute
    {
        get => !(Document?.AutoPaginaEendraadschema ?? false);
        set
        {
            if (Document is not null)
                Document.AutoPaginaEendraadschema = !value;

            OnPropertyChanged(nameof(ManualDistribute));
        }
    }

    public bool KringOrderBySchema
    {
        // With no document the comparison is null against an enum value, so both ordering radios
        // read false.
        get => Document?.LijstKringenSorteerMethode == LijstKringenSorteerMethode.VolgordeSchema;
        set
        {
            // Setting false does not clear the choice; it selects the other sort method, because
            // only two methods are mapped here.
            if (Document is not null)
                Document.LijstKringenSorteerMethode = value ? LijstKringenSorteerMethode.VolgordeSchema : LijstKringenSorteerMethode.Alfabetisch;

            OnPropertyChanged(nameof(KringOrderBySchema));
        }
    }

    public bool KringOrderByAlphabet
    {
        get => Document?.LijstKringenSorteerMethode == LijstKringenSorteerMethode.Alfabetisch;
        set
        {
            if (Document is not null)
                Document.LijstKringenSorteerMethode = value ? LijstKringenSorteerMethode.Alfabetisch : LijstKringenSorteerMethode.VolgordeSchema;

            OnPropertyChanged(nameof(KringOrderByAlphabet));
        }
    }

    public bool PrintDate
    {
        get => Document?.PrintDatum ?? false;
        set
        {
            if (Document is not null)
                Document.PrintDatum = value;

            OnPropertyChanged(nameof(PrintDate));
            // Also raises a change for the name "IsDependent", which the following setters do as
            // well.
            OnPropertyChanged("IsDependent");
        }
    }

    public DateTimeOffset Date
    {
        // Without a document the default DateTimeOffset is returned.
        get => Document is null ? default(DateTimeOffset) : Document.Datum;
        set
        {
            // Stores the local clock time of the chosen value, so the offset of the incoming
            // DateTimeOffset is not kept on the document.
            if (Document is not null)
                Document.Datum = value.LocalDateTime;

            OnPropertyChanged(nameof(Date));
            OnPropertyChanged("IsDependent");
        }
    }

    public bool ShowStroomType
    {
        get => Document?.PrintStroomtype ?? false;
        set
        {
            if (Document is not null)
                Document.PrintStroomtype = value;

            OnPropertyChanged(nameof(ShowStroomType));
            OnPropertyChanged("IsDependent");
        }
    }

    public string? StroomType
    {
        get => Document?.Stroomtype;
        set
        {
            if (Document is not null)
                Document.Stroomtype = value;

            OnPropertyChanged(nameof(StroomType));
            OnPropertyChanged("IsDependent");
        }
    }

    public bool ShowNetSystem
    {
        get => Document?.PrintNetSystem ?? false;
        set
        {
            if (Document is not null)
                Document.PrintNetSystem = value;

            OnPropertyChanged(nameof(ShowNetSystem));
            OnPropertyChanged("IsDependent");
        }
    }

    public string? NetSystem
    {
        get => Document?.NetSystem;
        set
        {
            if (Document is not null)
                Document.NetSystem = value;

            OnPropertyChanged(nameof(NetSystem));
            OnPropertyChanged("IsDependent");
        }
    }

    public bool AutoVersion
    {
        // Two-state mapping onto PrintVersie: true selects Automatisch, false selects Manueel, and
        // ManualVersion below is the mirror of this.
        get => Document?.PrintVersie == PrintVersie.Automatisch;
        set
        {
            if (Document is not null)
                Document.PrintVersie = value ? PrintVersie.Automatisch : PrintVersie.Manueel;

            OnPropertyChanged(nameof(AutoVersion));
            OnPropertyChanged("IsDependent");
        }
    }

    public bool ManualVersion
    {
        get => Document?.PrintVersie == PrintVersie.Manueel;
        set
        {
            if (Document is not null)
                Document.PrintVersie = value ? PrintVersie.Manueel : PrintVersie.Automatisch;

            OnPropertyChanged(nameof(ManualVersion));
            OnPropertyChanged("IsDependent");
        }
    }

    public string? AutoVersionText
    {
        get => Document?.VersieAutomatisch;
        set
        {
            if (Document is not null)
                Document.VersieAutomatisch = value;

            OnPropertyChanged(nameof(AutoVersionText));
            OnPropertyChanged("IsDependent");
        }
    }

    public string? ManualVersionText
    {
        get => Document?.VersieManueel;
        set
        {
            if (Document is not null)
                Document.VersieManueel = value;

            OnPropertyChanged(nameof(ManualVersionText));
            OnPropertyChanged("IsDependent");
        }
    }

    public string? ExtraInfo
    {
        get => Document?.ExtraInfo;
        set
        {
            if (Document is not null)
                Document.ExtraInfo = value;

            OnPropertyChanged(nameof(ExtraInfo));
            OnPropertyChanged("IsDependent");
        }
    }

    [ObservableProperty]
    private string documentName = string.Empty;

    /// <summary>
    /// Initial offset for drawing the signatures; it is an observable property, so changing it
    /// notifies the view.
    /// </summary>
    [ObservableProperty]
    private Vector2D signatureOffset = new Vector2D(-145, -20);

    /// <summary>
    /// Holds no data; a new object is assigned after every signature change so views bound to it
    /// see a new value and redraw, even when the base64 image text is the same.
    /// </summary>
    [ObservableProperty]
    private object signatureRedrawToken = new();

    /// <summary>
    /// Base64 image text of the signature, or null when there is no document or no signature.
    /// </summary>
    public string? SignatureOwner => Document?.HandtekeningEigenaar?.ImageResultAsBase64;

    public string? SignatureInstaller => Document?.HandtekeningInstallateur?.ImageResultAsBase64;

    /// <summary>
    /// A new list on every read: A4 and A3 always, plus A2, A1 and A0 only when the settings allow
    /// large paper sizes; with no settings object only the first two are offered.
    /// </summary>
    public List<Papierformaat> PaperFormats
    {
        get
        {
            var formats = new List<Papierformaat>
            {
                Papierformaat.A4,
                Papierformaat.A3
            };

            if (Instellingen?.LargePaperSizes == true)
            {
                formats.Add(Papierformaat.A2);
                formats.Add(Papierformaat.A1);
                formats.Add(Papierformaat.A0);
            }

            return formats;
        }
    }

    /// <summary>
    /// Also new lists on every read; the strings are the choices offered to the view, and the
    /// document stores the chosen string.
    /// </summary>
    public List<string> StroomTypes => new()
    {
        "DC",
        "1~AC",
        "3~AC",
        "1/3-Fase AC"
    };

    public List<string> NetSystems => new()
    {
        "TT",
        "TN-S",
        "TN-C",
        "TNC-S",
        "IT",
        "TN"
    };

    internal INavigator? Navigator { get; set; }

    internal IFileDialogService FileDialogService { get; }

    internal IApplicationDialogService ApplicationDialogService { get; }

    public ITextStore ResourceStore => _resourceStore;

    /// <summary>
    /// SetProperty returns false for the same instance, so nothing is resubscribed; otherwise the
    /// handler is moved from the old object to the new one so no instance keeps a second
    /// subscription.
    /// </summary>
    internal ILicenseState? AuthorizationCenter
    {
        get => _authorizationCenter;
        private set
        {
            ILicenseState? old = _authorizationCenter;
            if (!SetProperty(ref _authorizationCenter, value))
                return;
            if (old is not null)
                old.PropertyChanged -= OnAuthorizationCenterPropertyChanged;
            if (value is not null)
                value.PropertyChanged += OnAuthorizationCenterPropertyChanged;

            // The license state can change which paper formats and signature options apply, so
            // these run after every swap.
            RaiseLicenseDerivedPropertyChanges();
            ApplyControleorganismeDefaults();
        }
    }

    /// <summary>
    /// Same subscription swap as AuthorizationCenter; a new settings object can change the offered
    /// paper formats and so the valid document format.
    /// </summary>
    internal Instellingen? Instellingen
    {
        get => _instellingen;
        private set
        {
            Instellingen? old = _instellingen;
            if (!SetProperty(ref _instellingen, value))
                return;
            if (old is not null)
                old.PropertyChanged -= OnInstellingenPropertyChanged;
            if (value is not null)
                value.PropertyChanged += OnInstellingenPropertyChanged;

            RefreshPaperFormats();
        }
    }

    /// <summary>
    /// Both flags read false when there is no license state.
    /// </summary>
    internal bool IsControleOrganisme => AuthorizationCenter?.IsControleOrganisme == true;

    internal bool IsEducationOnly => AuthorizationCenter?.EducationOnly == true;

    public bool IsOwnerSignatureEnabled => !IsEducationOnly;

    /// <summary>
    /// Runs before the field changes, so Document is still the old instance and its handler can be
    /// removed.
    /// </summary>
    partial void OnDocumentChanging(Document? value)
    {
        if (Document is not null)
            Document.PropertyChanged -= OnDocumentPropertyChanged;
    }

    partial void OnDocumentChanged(Document? value)
    {
        if (value is not null)
            value.PropertyChanged += OnDocumentPropertyChanged;

        // The new document gets the license defaults and a valid paper format at once, not only on
        // the next license or settings change.
        ApplyControleorganismeDefaults();
        CoercePaperFormat();
    }

    private void OnDocumentPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Ignores events from an instance that is no longer the current document.
        if (!ReferenceEquals(sender, Document))
            return;

        // A change to the manual version text refreshes both version radios and the automatic
        // text.
        if (e.PropertyName == nameof(Model.Document.VersieManueel))
        {
            OnPropertyChanged(nameof(AutoVersion));
            OnPropertyChanged(nameof(ManualVersion));
            OnPropertyChanged(nameof(AutoVersionText));
        }
        else if (e.PropertyName == nameof(Model.Document.VersieAutomatisch))
            OnPropertyChanged(nameof(AutoVersionText));
    }

    /// <summary>
    /// When the license marks a control organisation, the wire schema print flag is forced off on
    /// the current document; it runs on every document or license change, so a user choice is
    /// overwritten then.
    /// </summary>
    private void ApplyControleorganismeDefaults()
    {
        if (Document is not null && IsControleOrganisme)
        {
            Document.PrintEendraadschema = false;
            OnPropertyChanged(nameof(PrintWireSchema));
        }
    }

    /// <summary>
    /// Any license property change refreshes the derived properties and reapplies the defaults,
    /// whatever the property name.
    /// </summary>
    private void OnAuthorizationCenterPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        RaiseLicenseDerivedPropertyChanges();
        ApplyControleorganismeDefaults();
    }

    private void RaiseLicenseDerivedPropertyChanges()
    {
        OnPropertyChanged(nameof(PaperFormats));
        OnPropertyChanged(nameof(PaperFormat));
        OnPropertyChanged(nameof(IsOwnerSignatureEnabled));
    }

    private void OnInstellingenPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // A null or empty property name means every property changed, so it also triggers the
        // refresh.
        if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == nameof(Instellingen.LargePaperSizes))
            RefreshPaperFormats();
    }

    private void RefreshPaperFormats()
    {
        OnPropertyChanged(nameof(PaperFormats));
        CoercePaperFormat();
    }

    /// <summary>
    /// Example: a document set to A1 with large paper sizes switched off gets the list A4, A3; A1
    /// is not in it, so the document is reset to A4 and the view notified.
    /// </summary>
    private void CoercePaperFormat()
    {
        if (Document is null)
            return;

        if (!PaperFormats.Contains(Document.Papierformaat))
        {
            Document.Papierformaat = Papierformaat.A4;
            OnPropertyChanged(nameof(PaperFormat));
        }
    }

    [RelayCommand]
    private async Task PrintDocumentAsync()
    {
        if (!HostEnvironment.CreatePlatform().IsDirty())
        {
            new Thread(() =>
            {
                Thread.Sleep(4096);
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }

        // Printing only continues if this service's ActivateAsync returns true.
        if (!await _printConsentService.ActivateAsync())
            return;

        // License and settings values are copied into the print settings before the paper format
        // is applied; with no license state RetryReadFile falls back to true and the other flags
        // to false.
        var settings = PrintSettingsFactory.ApplyPaperFormat(new PrintSettings
        {
            Installateur = AuthorizationCenter?.LicenseInstallateur,
            EducationOnly = AuthorizationCenter?.EducationOnly == true,
            RetryReadFile = AuthorizationCenter?.RetryReadFile ?? true,
            LogoInstallateur = Instellingen?.LogoInstallateur,
            IsControleOrganisme = AuthorizationCenter?.IsControleOrganisme == true
        }, Document.Papierformaat);

        string? documentXml;
        try
        {
            // Serialization failures are logged and shown as a read error, and printing stops
            // before any rendering starts.
            documentXml = DocumentSerializer.Serialize(Document);
        }
        catch (Exception e)
        {
            s_log.Error($"{nameof(DocumentSerializer)}.{nameof(DocumentSerializer.Serialize)} failed", e);
            await ErrorDialogHelper.ShowErrorDialog(
                _messageDialogService,
                null,
                "DocumentReadFailed",
                "ErrorTitle",
                e);
            return;
        }

        // Oversized documents are rejected before rendering; the number passed is only a message
        // argument.
        if (DocumentSerializer.IsTooLargeForPrint(documentXml, settings))
        {
            await _messageDialogService.ShowMessageAsync(
                "PagesPerSheetExceeded",
                new[] { 5.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                "ErrorTitle",
                MessageButtons.OK,
                MessageIcon.Error);
            return;
        }

        var licenseVersion = AuthorizationCenter?.GetLicenseSummary();

        using var pdfCancellation = new System.Threading.CancellationTokenSource();

        var printProgress = new ProgressReporter();
        // Rendering starts before the save dialog so it runs while the user picks a file; progress
        // goes to printProgress and the token allows it to be stopped.
        var pdfTask = _adminCenter.RenderAsync(
            documentXml,
            settings,
            licenseVersion,
            _printConsentService.GetSituatieLabels(),
            _printConsentService.CanActivate(),
            printProgress,
            pdfCancellation.Token);

        var fileResult = await FileDialogService.SavePrintDialogAsync(DocumentName);
        // Any dialog result other than Ok cancels the render.
        if (fileResult.Item1 != MessageResult.Ok)
        {
            pdfCancellation.Cancel();
            // The continuation reads the task's exception only when it faults, so a failed or
            // cancelled render does not leave an unobserved task exception.
            _ = pdfTask.ContinueWith(
                t => t.Exception,
                System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);
            return;
        }

        ResourceHandle<FilePayload>? result;
        Exception? clientFailure = null;
        try
        {
            // The runner shows a progress job that awaits the render task already running;
            // progress reports are turned into fractions for its indicator.
            result = await _backgroundTask.RunAsync(
                "PlotJobTitle",
                "PlotJobStarting",
                (message, fraction) =>
                {
                    printProgress.Subscribe(p => fraction.Report(ProgressReporter.ComputeFraction(p)));
                    return pdfTask;
                });
        }
        catch (Exception ex)
        {
            s_log.Error($"{nameof(BackgroundTaskRunner2)}.{nameof(BackgroundTaskRunner2.RunAsync)} for PlotJobTitle failed", ex);
            result = null;
            clientFailure = ex;
        }

        // Covers both a failed job (result null) and a result that carries no data; the result's
        // source, when present, is passed to the error dialog.
        if (result?.GetTarget()?.Data is null)
        {
            await ErrorDialogHelper.ShowErrorDialog(
                _messageDialogService,
                result?.GetSource(),
                "DocumentReadFailed",
                "ErrorTitle",
                clientFailure);
            return;
        }

        try
        {
            // Item2 of the save dialog result is the chosen path; the PDF bytes are written there
            // in one call.
            File.WriteAllBytes(fileResult.Item2, result.GetTarget().Data);
        }
        catch (Exception writeException)
        {
            s_log.Error($"print: window.ValdatorLocal.saveFile failed: {fileResult.Item2}", writeException);
            await _messageDialogService.ShowMessageAsync(
                "couldNotSavePdf",
                new[] { writeException.Message },
                "ErrorTitle",
                MessageButtons.OK,
                MessageIcon.Error);
            return;
        }

        // The saved file is only opened after a successful write.
        await FileDialogService.OpenFile(fileResult.Item2);
    }

    [RelayCommand]
    private async Task PreviewDocumentAsync()
    {
        // The preview gets the live document, so it shows the current unsaved print options.
        await ApplicationDialogService.ShowPrintPreviewAsync(Document, DocumentName);
    }

    /// <summary>
    /// Opens the signature dialog on the owner's signature (a new one at its default place when there
    /// is none) and keeps it when the dialog is confirmed.
    /// </summary>
    [RelayCommand]
    private async Task ChangeSignatureOwnerAsync()
    {
        if (await ChangeSignatureAsync(Document.HandtekeningEigenaar, Handtekening.DefaultHandtekeningEigenaar, h => Document.HandtekeningEigenaar = h))
        {
            OnPropertyChanged(nameof(SignatureOwner));
            // The same signature text could come back unchanged, so the token forces the drawn
            // signatures to refresh.
            SignatureRedrawToken = new();
        }
    }

    /// <summary>
    /// The same for the installer's signature.
    /// </summary>
    [RelayCommand]
    private async Task ChangeSignatureInstallerAsync()
    {
        if (await ChangeSignatureAsync(Document.HandtekeningInstallateur, Handtekening.DefaultHandtekeningInstallateur, h => Document.HandtekeningInstallateur = h))
        {
            OnPropertyChanged(nameof(SignatureInstaller));
            SignatureRedrawToken = new();
        }
    }

    /// <summary>
    /// The dialog edits a copy of the signature, which stands on the document while the dialog (it
    /// draws the document's signatures) is open; a cancel puts the original back. Reset returns it
    /// to the default place.
    /// </summary>
    private async Task<bool> ChangeSignatureAsync(Handtekening original, Handtekening defaultHandtekening, Action<Handtekening> setHandtekening)
    {
        // With no existing signature the default instance itself is put on the document, not a
        // clone of it; an existing one is deep-copied through XML so edits do not touch the
        // original.
        var copy = original is null ? defaultHandtekening : XmlCloner.CloneViaXml(original);
        setHandtekening(copy);
        // The default position is passed to the dialog for its reset; the document is passed so
        // the dialog can draw it.
        if (await ApplicationDialogService.ShowHandtekening(Document, copy, new Vector2D(defaultHandtekening.OffsetX, defaultHandtekening.OffsetY)) == MessageResult.Ok)
        {
            return true;
        }

        // On any result other than Ok, the original, possibly null, goes back on the document.
        setHandtekening(original);
        return false;
    }

    [RelayCommand]
    private void RemoveSignatureOwner()
    {
        // Removing only clears the reference; the change event and a new token make the view drop
        // the drawn signature.
        Document.HandtekeningEigenaar = null;
        OnPropertyChanged(nameof(SignatureOwner));
        SignatureRedrawToken = new();
    }

    [RelayCommand]
    private void RemoveSignatureInstaller()
    {
        Document.HandtekeningInstallateur = null;
        OnPropertyChanged(nameof(SignatureInstaller));
        SignatureRedrawToken = new();
    }

    /// <summary>
    /// Each label reads its string from the store on every access and falls back to an empty string
    /// when the store or the string is missing.
    /// </summary>
    public string ButtonPrint => ResourceStore?.GetString("ButtonPrint") ?? string.Empty;
    public string ButtonPreview => ResourceStore?.GetString("ButtonPreview") ?? string.Empty;
    public string ButtonChange => ResourceStore?.GetString("ButtonChange") ?? string.Empty;
    public string ButtonNoSignature => ResourceStore?.GetString("ButtonNoSignature") ?? string.Empty;
    public string ButtonPreviousPage => ResourceStore?.GetString("ButtonPreviousPage") ?? string.Empty;
    public string ButtonPreviousPageTooltip => ResourceStore?.GetString("ButtonPreviousPageTooltip") ?? string.Empty;
    public string ButtonNextPage => ResourceStore?.GetString("ButtonNextPage") ?? string.Empty;
    public string ButtonNextPageTooltip => ResourceStore?.GetString("ButtonNextPageTooltip") ?? string.Empty;
    public string TitlePaperFormat => ResourceStore?.GetString("TitlePaperFormat") ?? string.Empty;
    public string TitleOptions => ResourceStore?.GetString("TitleOptions") ?? string.Empty;
    public string TitleSignatures => ResourceStore?.GetString("TitleSignatures") ?? string.Empty;
    public string TitleInfo => ResourceStore?.GetString("TitleInfo") ?? string.Empty;
    public string CheckPrintWireSchema => ResourceStore?.GetString("CheckPrintWireSchema") ?? string.Empty;
    public string RadioAutoDistribute => ResourceStore?.GetString("RadioAutoDistribute") ?? string.Empty;
    public string RadioManualDistribute => ResourceStore?.GetString("RadioManualDistribute") ?? string.Empty;
    public string CheckPrintSituationPlan => ResourceStore?.GetString("CheckPrintSituationPlan") ?? string.Empty;
    public string CheckPrintKringsList => ResourceStore?.GetString("CheckPrintKringsList") ?? string.Empty;
    public string RadioOrderBySchema => ResourceStore?.GetString("RadioOrderBySchema") ?? string.Empty;
    public string RadioOrderByAlphabet => ResourceStore?.GetString("RadioOrderByAlphabet") ?? string.Empty;
    public string CheckPrintMaterialsList => ResourceStore?.GetString("CheckPrintMaterialsList") ?? string.Empty;
    public string LabelSignatureOwner => ResourceStore?.GetString("LabelSignatureOwner") ?? string.Empty;
    public string LabelSignatureInstaller => ResourceStore?.GetString("LabelSignatureInstaller") ?? string.Empty;
    public string CheckPrintDate => ResourceStore?.GetString("CheckPrintDate") ?? string.Empty;
    public string CheckShowStroomType => ResourceStore?.GetString("CheckShowStroomType") ?? string.Empty;
    public string CheckShowNetSystem => ResourceStore?.GetString("CheckShowNetSystem") ?? string.Empty;
    public string RadioManualVersion => ResourceStore?.GetString("RadioManualVersion") ?? string.Empty;
    public string RadioAutoVersion => ResourceStore?.GetString("RadioAutoVersion") ?? string.Empty;
    public string LabelExtraInfo => ResourceStore?.GetString("LabelExtraInfo") ?? string.Empty;

    /// <summary>
    /// Raises a change for every label property above so bindings fetch the strings again after the
    /// store's text changes.
    /// </summary>
    public void RaiseLocalizedLabelChanges()
    {
        OnPropertyChanged(nameof(ButtonPrint));
        OnPropertyChanged(nameof(ButtonPreview));
        OnPropertyChanged(nameof(ButtonChange));
        OnPropertyChanged(nameof(ButtonNoSignature));
        OnPropertyChanged(nameof(ButtonPreviousPage));
        OnPropertyChanged(nameof(ButtonPreviousPageTooltip));
        OnPropertyChanged(nameof(ButtonNextPage));
        OnPropertyChanged(nameof(ButtonNextPageTooltip));
        OnPropertyChanged(nameof(TitlePaperFormat));
        OnPropertyChanged(nameof(TitleOptions));
        OnPropertyChanged(nameof(TitleSignatures));
        OnPropertyChanged(nameof(TitleInfo));
        OnPropertyChanged(nameof(CheckPrintWireSchema));
        OnPropertyChanged(nameof(RadioAutoDistribute));
        OnPropertyChanged(nameof(RadioManualDistribute));
        OnPropertyChanged(nameof(CheckPrintSituationPlan));
        OnPropertyChanged(nameof(CheckPrintKringsList));
        OnPropertyChanged(nameof(RadioOrderBySchema));
        OnPropertyChanged(nameof(RadioOrderByAlphabet));
        OnPropertyChanged(nameof(CheckPrintMaterialsList));
        OnPropertyChanged(nameof(LabelSignatureOwner));
        OnPropertyChanged(nameof(LabelSignatureInstaller));
        OnPropertyChanged(nameof(CheckPrintDate));
        OnPropertyChanged(nameof(CheckShowStroomType));
        OnPropertyChanged(nameof(CheckShowNetSystem));
        OnPropertyChanged(nameof(RadioManualVersion));
        OnPropertyChanged(nameof(RadioAutoVersion));
        OnPropertyChanged(nameof(LabelExtraInfo));
    }
}

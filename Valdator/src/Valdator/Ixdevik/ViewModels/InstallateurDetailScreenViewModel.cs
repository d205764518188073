/*
 * Backs the installer detail screen by wrapping the Installateur of the current Document and
 * exposing its fields, logo options and licence status as bindable properties. Text writes are
 * cleaned and passed to the model, and the model's own PropertyChanged events are relayed under
 * the view's property names, so notifications for edits arrive through that relay. The license
 * object decides whether the licentienemer choice may be changed, and any change to it
 * re-evaluates the licence texts and re-applies that rule. The model and license subscriptions are
 * swapped in their setters, with the old handler removed before the new one is added. Label texts
 * come from the text store and are all re-announced when its language changes.
 */
using System.ComponentModel;
using Valdator.Ixdevik.Model;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels;


[TargetType(typeof(BindingInterfaces.IInstallateurDetailScreenBindeable))]
public partial class InstallateurDetailScreenViewModel
    : ObservableObject, BindingInterfaces.IInstallateurDetailScreenBindeable
{
    private readonly ITextStore m_resourceStore;
    private readonly IFileDialogService m_userInterfaceService;
    private readonly IBrushFactory m_drawingResourceFactory;

    private Document              _document;
    /// <summary>
    /// Holds the license state; its PropertyChanged subscription is managed only by the
    /// IxdevikFileCenter setter.
    /// </summary>
    private ILicenseState         _ixdevikFileService;
    private Instellingen          _instellingen;
    /// <summary>
    /// Starts as an empty model so bindings have a target before any Document is set; the
    /// constructor subscribes to it.
    /// </summary>
    private Installateur          _installateur = new();

    public event EventHandler AuthorizationCenterPropertyChanged;

    public InstallateurDetailScreenViewModel(ITextStore resourceStore,
                                             IFileDialogService userInterfaceService,
                                             ILicenseState ixdevikFileService,
                                             IBrushFactory drawingResourceFactory)
    {
        m_resourceStore = resourceStore;
        m_userInterfaceService = userInterfaceService;
        m_drawingResourceFactory = drawingResourceFactory;
        // Going through the property setter wires the license handler and at once applies the
        // educational rule to the initial empty Installateur.
        IxdevikFileCenter = ixdevikFileService;                         // route zodat PropertyChanged meteen verdrahtet is
        Installateur.PropertyChanged += OnInstallateurPropertyChanged;
        RaiseLocalizedLabelChanges();
        if (m_resourceStore != null)
        {
            // Subscribed only when a store is present; the label getters tolerate a null store on
            // their own.
            m_resourceStore.AddTextChangedListener(OnResourceStoreLanguageChanged);
        }
    }

    public ITextStore ResourceStore => m_resourceStore;
    /// <summary>
    /// Fixed text, not read from the store, and therefore not among the names re-announced on a
    /// language switch.
    /// </summary>
    public string LabelEan => "E.A.N. nummer";

    // --- vanuit Document --------------------------------------------------

    public Document Document
    {
        get => _document;
        set
        {
            SetProperty(ref _document, value);
            // A null document yields a fresh empty Installateur, so the form is never bound to a
            // null model.
            Installateur = _document?.Installateur ?? new Installateur();
        }
    }

    public Installateur Installateur
    {
        get => _installateur;
        private set
        {
            // Unsubscribing the old model first keeps events from a replaced Installateur from
            // being relayed as if they came from the current one.
            if (_installateur != null)
                _installateur.PropertyChanged -= OnInstallateurPropertyChanged;

            SetProperty(ref _installateur, value);

            if (_installateur != null)
                _installateur.PropertyChanged += OnInstallateurPropertyChanged;

            // Runs even when SetProperty saw the same reference, so every derived value is
            // re-announced on each assignment.
            RaiseInstallateurDerivedProperties();
        }
    }

    /// <summary>
    /// Re-announces everything computed from Installateur, all scalar fields included, so bindings
    /// re-read the whole form after a model swap.
    /// </summary>
    private void RaiseInstallateurDerivedProperties()
    {
        OnPropertyChanged(nameof(HasLogo));
        OnPropertyChanged(nameof(PrintAsideData));
        OnPropertyChanged(nameof(PrintOnlyLogo));
        OnPropertyChanged(nameof(LogoBase64));
        OnPropertyChanged(nameof(IsLogoModeNone));
        OnPropertyChanged(nameof(IsLogoModeAsideData));
        OnPropertyChanged(nameof(IsLogoModeOnlyLogo));
        OnPropertyChanged(nameof(IsIemandAnders));
        OnPropertyChanged(nameof(IsLicentienemer));
        OnPropertyChanged(nameof(LogoMode));

        RaiseAllScalars();
    }

    private void RaiseAllScalars()
    {
        OnPropertyChanged(nameof(Naam));
        OnPropertyChanged(nameof(Ondernemingsnummer));
        RaiseAdresScalars();
        OnPropertyChanged(nameof(Telefoon));
        OnPropertyChanged(nameof(Gsm));
        OnPropertyChanged(nameof(Email));
        OnPropertyChanged(nameof(Bijschrift));
    }

    private void RaiseAdresScalars()
    {
        OnPropertyChanged(nameof(AdresStraat));
        OnPropertyChanged(nameof(AdresNummer));
        OnPropertyChanged(nameof(AdresBus));
        OnPropertyChanged(nameof(AdresPostcode));
        OnPropertyChanged(nameof(AdresGemeente));
        OnPropertyChanged(nameof(AdresLand));
    }

    // --- vanuit het toegangs-document -------------------------------------

    public ILicenseState IxdevikFileCenter
    {
        get => _ixdevikFileService;
        set
        {
            if (_ixdevikFileService != null)
                _ixdevikFileService.PropertyChanged -= m_authorizationCenter_PropertyChanged;

            SetProperty(ref _ixdevikFileService, value);

            if (_ixdevikFileService != null)
                _ixdevikFileService.PropertyChanged += m_authorizationCenter_PropertyChanged;

            // Each license assignment re-evaluates the licence texts and then enforces the
            // educational rule on the current Installateur, in that order.
            RaiseLicenseDerivedProperties();
            CoerceLicentienemerIfEducational();
        }
    }

    // --- vanuit Instellingen -----------------------------------------------

    public Instellingen Instellingen
    {
        get => _instellingen;
        set => SetProperty(ref _instellingen, value);
    }

    // --- afgeleide eigenschappen voor de view (root staat, XAML leest) -----

    public bool HasValidLicense
        => IxdevikFileCenter != null
        && IxdevikFileCenter.IsValidFile
        && IxdevikFileCenter.LicenseContent != null
        && IxdevikFileCenter.LicenseContent.Installateur != null;

    /// <summary>
    /// Logo presence drives the print options: without a logo PrintAsideData and PrintOnlyLogo are
    /// both false whatever PrintEnkelLogo holds.
    /// </summary>
    public bool HasLogo => Installateur != null && Installateur.Logo != null;
    public bool PrintAsideData => HasLogo && !Installateur.PrintEnkelLogo;
    public bool PrintOnlyLogo => HasLogo && Installateur.PrintEnkelLogo;
    /// <summary>
    /// Null when there is no model.
    /// </summary>
    public string LogoBase64 => Installateur?.LogoAsBase64;

    // --- velden zonder echte rauwe store-property: ontsmetten bij schrijven -

    public string Naam
    {
        get => Installateur?.Naam ?? string.Empty;
        // Each scalar setter cleans the input with SingleLineText.Clean and writes only when the
        // cleaned value differs. It raises nothing itself, so the view hears of the change through
        // the model event relayed by OnInstallateurPropertyChanged. While Installateur is null the
        // write is dropped.
        set { var clean = SingleLineText.Clean(value); if (Installateur != null && Installateur.Naam != clean) Installateur.Naam = clean; }
    }
    public string Ondernemingsnummer
    {
        get => Installateur?.Ondernemingsnummer ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur != null && Installateur.Ondernemingsnummer != clean) Installateur.Ondernemingsnummer = clean; }
    }
    public string AdresStraat
    {
        get => Installateur?.Adres?.Straat ?? string.Empty;
        // Address setters also need a non-null Adres; without one the typed value is discarded and
        // the getter keeps returning an empty string.
        set { var clean = SingleLineText.Clean(value); if (Installateur?.Adres != null && Installateur.Adres.Straat != clean) Installateur.Adres.Straat = clean; }
    }
    public string AdresNummer
    {
        get => Installateur?.Adres?.Nummer ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur?.Adres != null && Installateur.Adres.Nummer != clean) Installateur.Adres.Nummer = clean; }
    }
    public string AdresBus
    {
        get => Installateur?.Adres?.Bus ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur?.Adres != null && Installateur.Adres.Bus != clean) Installateur.Adres.Bus = clean; }
    }
    public string AdresPostcode
    {
        get => Installateur?.Adres?.Postcode ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur?.Adres != null && Installateur.Adres.Postcode != clean) Installateur.Adres.Postcode = clean; }
    }
    public string AdresGemeente
    {
        get => Installateur?.Adres?.Gemeente ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur?.Adres != null && Installateur.Adres.Gemeente != clean) Installateur.Adres.Gemeente = clean; }
    }
    public string AdresLand
    {
        get => Installateur?.Adres?.Land ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur?.Adres != null && Installateur.Adres.Land != clean) Installateur.Adres.Land = clean; }
    }
    public string Telefoon
    {
        get => Installateur?.Telefoon ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur != null && Installateur.Telefoon != clean) Installateur.Telefoon = clean; }
    }
    public string Gsm
    {
        get => Installateur?.Gsm ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur != null && Installateur.Gsm != clean) Installateur.Gsm = clean; }
    }
    public string Email
    {
        get => Installateur?.Email ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur != null && Installateur.Email != clean) Installateur.Email = clean; }
    }
    public string Bijschrift
    {
        get => Installateur?.Bijschrift ?? string.Empty;
        set { var clean = SingleLineText.Clean(value); if (Installateur != null && Installateur.Bijschrift != clean) Installateur.Bijschrift = clean; }
    }

    // --- "Ik ben de licentienemer" radio item +-----------------------------

    /// <summary>
    /// Twee visuele radio items die binair op zelfde property zitten. IsLicentienemer = "ik ben de licentienemer"; IsIemandAnders = "iemand anders"
    /// </summary>
    public bool IsLicentienemer
    {
        // Both radio items read and write the one IsLicentienemer flag on the model through
        // IsIemandAnders, so they cannot both be checked.
        get => !IsIemandAnders;
        set => IsIemandAnders = !value; // schrijven IsLicentienemer=false zet IsIemandAnders=true, en reversed
    }

    /// <summary>
    /// False when there is no license center at all, so IsIemandAnders and the coercion treat a
    /// missing license like an educational one.
    /// </summary>
    public bool IsNotEducationalLicense
        => IxdevikFileCenter != null && !IxdevikFileCenter.EducationOnly;

    /// <summary>
    /// Falls back to the localized "Onbeschikbaar" text, or to an empty string without a store,
    /// whenever any of the four HasValidLicense checks fails.
    /// </summary>
    public string LicenseeNaam
        => HasValidLicense ? IxdevikFileCenter.LicenseContent.Installateur.Naam : m_resourceStore?.GetString("Onbeschikbaar") ?? string.Empty;

    public string LicenseeNaamEnOndernemingsnummer
        => HasValidLicense ? IxdevikFileCenter.LicenseContent.Installateur.NaamEnOndernemingsnummer : m_resourceStore?.GetString("Onbeschikbaar") ?? string.Empty;

    public bool IsIemandAnders
    {
        get => Installateur != null && !Installateur.IsLicentienemer;
        set
        {
            // With no model, writes to either radio item are ignored.
            if (Installateur == null) return;

            // bij educatieve license wordt dit altijd terug tot  "licentienemer"
            if (value && !IsNotEducationalLicense)
            {
                // With an educational or missing license, choosing iemand anders is refused. The
                // flag is forced back to true and both names are raised so the radio the user just
                // clicked snaps back.
                if (!Installateur.IsLicentienemer) Installateur.IsLicentienemer = true;
                OnPropertyChanged(nameof(IsIemandAnders));
                OnPropertyChanged(nameof(IsLicentienemer));
                return;
            }

            // Otherwise the model flag is the inverse of the choice. Only IsIemandAnders is raised
            // here, and IsLicentienemer follows through the model relay.
            bool wanted = !value;
            if (Installateur.IsLicentienemer != wanted)
            {
                Installateur.IsLicentienemer = wanted;
                OnPropertyChanged(nameof(IsIemandAnders));
            }
        }
    }

    // --- logo-modus ---------------------------------------------------------

    public bool IsLogoModeNone        { get => LogoMode == InstallateurLogoMode.None;       set { if (value) LogoMode = InstallateurLogoMode.None; } }
    /// <summary>
    /// Each mode radio acts only on becoming true. Unchecking is ignored because checking another
    /// item sets the mode.
    /// </summary>
    public bool IsLogoModeAsideData   { get => LogoMode == InstallateurLogoMode.AsideData;  set { if (value) LogoMode = InstallateurLogoMode.AsideData; } }
    public bool IsLogoModeOnlyLogo    { get => LogoMode == InstallateurLogoMode.OnlyLogo;   set { if (value) LogoMode = InstallateurLogoMode.OnlyLogo; } }

    public InstallateurLogoMode LogoMode
    {
        get
        {
            // No logo always reads as None, even with PrintEnkelLogo set; with a logo the flag
            // picks OnlyLogo or AsideData.
            if (!HasLogo)                     return InstallateurLogoMode.None;
            return Installateur.PrintEnkelLogo ? InstallateurLogoMode.OnlyLogo
                                              : InstallateurLogoMode.AsideData;
        }
        set
        {
            // Setting the current mode does nothing, so re-asserting the same radio does not
            // reopen the file dialog.
            if (value == LogoMode) return;
            switch (value)
            {
                case InstallateurLogoMode.None:
                    // Switching to None clears the logo but leaves PrintEnkelLogo as it was.
                    if (Installateur != null) Installateur.Logo = null;         // logo weggooien
                    break;
                case InstallateurLogoMode.AsideData:
                    if (Installateur != null)
                    {
                        Installateur.PrintEnkelLogo = false;
                        // The picker is started without awaiting, so the notifications below
                        // report the state before a file is chosen, and PickLogoAsync raises them
                        // again after the dialog. Choosing OnlyLogo with no logo and then
                        // cancelling leaves PrintEnkelLogo true while LogoMode reads None.
                        if (Installateur.Logo == null) _ = PickLogoAsync();     // “logo toevoegen”-scenario
                    }
                    break;
                case InstallateurLogoMode.OnlyLogo:
                    if (Installateur != null)
                    {
                        Installateur.PrintEnkelLogo = true;
                        if (Installateur.Logo == null) _ = PickLogoAsync();
                    }
                    break;
            }
            // Raised after every mode change so all three radios and the logo preview re-read,
            // since checking one mode unchecks the others.
            OnPropertyChanged(nameof(LogoBase64));
            OnPropertyChanged(nameof(HasLogo));
            OnPropertyChanged(nameof(PrintAsideData));
            OnPropertyChanged(nameof(PrintOnlyLogo));
            OnPropertyChanged(nameof(IsLogoModeNone));
            OnPropertyChanged(nameof(IsLogoModeAsideData));
            OnPropertyChanged(nameof(IsLogoModeOnlyLogo));
        }
    }

    /// <summary>
    /// Registered with the store in the constructor; a language switch re-announces every label
    /// name so bindings pull the new strings.
    /// </summary>
    private void OnResourceStoreLanguageChanged(object sender, EventArgs e)
    {
        RaiseLocalizedLabelChanges();
    }

    // --- commando’s ---------------------------------------------------------

    public async Task SelectLogo()
    {
        // Does nothing without a model.
        if (Installateur == null) return;
        var (result, path) =
            await m_userInterfaceService.OpenFileDialogAsync(GroupEntry.ParseGroups(m_resourceStore.GetString("Image_files")),null);
        
        // Any result other than Ok leaves the current logo untouched.
        if (result != MessageResult.Ok) return;
        try
        {
            // An exception while creating the bitmap from the chosen path clears the logo instead
            // of propagating.
            Installateur.Logo = m_drawingResourceFactory.CreateBitmapFromPath(path);
        }
        catch { Installateur.Logo = null; } // ongeldige afbeelding: laat op geen
    }
    
    /// <summary>
    /// The generated command runs the dialog and then re-raises every logo-dependent name, because
    /// SelectLogo itself raises nothing.
    /// </summary>
    [RelayCommand]
    private async Task PickLogoAsync()
    {
        await SelectLogo();
        OnPropertyChanged(nameof(HasLogo));
        OnPropertyChanged(nameof(PrintAsideData));
        OnPropertyChanged(nameof(PrintOnlyLogo));
        OnPropertyChanged(nameof(LogoBase64));
        OnPropertyChanged(nameof(IsLogoModeNone));
        OnPropertyChanged(nameof(IsLogoModeAsideData));
        OnPropertyChanged(nameof(IsLogoModeOnlyLogo));
    }

    // --- handlers -----------------------------------------------------------

    private void RaiseLicenseDerivedProperties()
    {
        OnPropertyChanged(nameof(HasValidLicense));
        OnPropertyChanged(nameof(IsNotEducationalLicense));
        OnPropertyChanged(nameof(LicenseeNaam));
        OnPropertyChanged(nameof(LicenseeNaamEnOndernemingsnummer));
    }

    /// <summary>
    /// Forces the model to licentienemer when the license is educational or absent. Only
    /// IsIemandAnders is raised here, and nothing happens if the flag is already true.
    /// </summary>
    private void CoerceLicentienemerIfEducational()
    {
        if (!IsNotEducationalLicense && Installateur != null && !Installateur.IsLicentienemer)
        {
            Installateur.IsLicentienemer = true;
            OnPropertyChanged(nameof(IsIemandAnders));
        }
    }

    /// <summary>
    /// A license property change of any name is forwarded outward through
    /// AuthorizationCenterPropertyChanged and then handled like a new license assignment: licence
    /// texts re-raised, rule re-applied.
    /// </summary>
    private void m_authorizationCenter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        AuthorizationCenterPropertyChanged?.Invoke(this, EventArgs.Empty);
        RaiseLicenseDerivedProperties();                 // HasValidLicense enz.
        CoerceLicentienemerIfEducational();
    }

    /// <summary>
    /// Translates model property names into the view names that depend on them. Each branch returns
    /// after raising, and a name matched by no branch raises nothing.
    /// </summary>
    private void OnInstallateurPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // ruwe vak: relais de eigen afgeleide property
        if (e.PropertyName == nameof(Installateur.Logo) ||
            e.PropertyName == nameof(Installateur.LogoAsBase64))
        {
            OnPropertyChanged(nameof(HasLogo));
            OnPropertyChanged(nameof(PrintAsideData));
            OnPropertyChanged(nameof(PrintOnlyLogo));
            OnPropertyChanged(nameof(LogoBase64));
            OnPropertyChanged(nameof(IsLogoModeNone));
            OnPropertyChanged(nameof(IsLogoModeAsideData));
            OnPropertyChanged(nameof(IsLogoModeOnlyLogo));
            OnPropertyChanged(nameof(LogoMode));
            return;
        }
        // A PrintEnkelLogo change cannot alter HasLogo, so this branch raises only the print and
        // mode names.
        if (e.PropertyName == nameof(Installateur.PrintEnkelLogo))
        {
            OnPropertyChanged(nameof(PrintAsideData));
            OnPropertyChanged(nameof(PrintOnlyLogo));
            OnPropertyChanged(nameof(LogoBase64));
            OnPropertyChanged(nameof(IsLogoModeAsideData));
            OnPropertyChanged(nameof(IsLogoModeOnlyLogo));
            return;
        }
        if (e.PropertyName == nameof(Installateur.IsLicentienemer))
        {
            OnPropertyChanged(nameof(IsIemandAnders));
            OnPropertyChanged(nameof(IsLicentienemer));
            return;
        }
        // scalars: relay onder dezelfde naam
        if (e.PropertyName == nameof(Installateur.Naam))
        {
            OnPropertyChanged(nameof(Naam));
            return;
        }
        if (e.PropertyName == nameof(Installateur.Ondernemingsnummer))
        {
            OnPropertyChanged(nameof(Ondernemingsnummer));
            return;
        }
        if (e.PropertyName == nameof(Installateur.Telefoon))   { OnPropertyChanged(nameof(Telefoon)); return; }
        if (e.PropertyName == nameof(Installateur.Gsm))        { OnPropertyChanged(nameof(Gsm)); return; }
        if (e.PropertyName == nameof(Installateur.Email))      { OnPropertyChanged(nameof(Email)); return; }
        if (e.PropertyName == nameof(Installateur.Bijschrift)) { OnPropertyChanged(nameof(Bijschrift)); return; }

        // vervangen adres: alle adresvelden opnieuw melden
        if (e.PropertyName == nameof(Installateur.Adres))
            RaiseAdresScalars();
    }


    // ======================================================================
    //  labels
    // ======================================================================

    // --- titels -------------------------------------------------------------

    public string TitleDocument => ResourceStore?.GetString("Title_Document") ?? string.Empty;
    /// <summary>
    /// Labels are looked up on each read, so they follow the current language; a missing store or a
    /// null lookup gives an empty string.
    /// </summary>
    public string TitleKlant => ResourceStore?.GetString("Title_Client") ?? string.Empty;
    public string TitleInstallateur => ResourceStore?.GetString("Title_Installer") ?? string.Empty;
    public string TitleControleorganisme => ResourceStore?.GetString("Title_InspAgency") ?? string.Empty;
    public string TitleLogo => ResourceStore?.GetString("Title_Logo") ?? string.Empty;

    // --- formulier labels
    public string LabelGebruiker => ResourceStore?.GetString("Text_Gebruiker") ?? string.Empty;
    public string LabelTaal => ResourceStore?.GetString("Text_Language") ?? string.Empty;
    public string LabelNaam => ResourceStore?.GetString("Text_Naam") ?? string.Empty;
    public string LabelOndernemingsnummer => ResourceStore?.GetString("Text_Ondernemingsnummer") ?? string.Empty;

    public string LabelStraat => ResourceStore?.GetString("Text_StrNr_truncated") ?? string.Empty;
    public string LabelNummer => ResourceStore?.GetString("WL_LABEL_NUMMER") ?? string.Empty;
    public string LabelBus => ResourceStore?.GetString("Text_Bus_truncated") ?? string.Empty;
    public string LabelPostcode => ResourceStore?.GetString("Text_Postcode_Gemeente") ?? string.Empty;
    public string LabelGemeente => ResourceStore?.GetString("Text_Location") ?? string.Empty;
    public string LabelLand => ResourceStore?.GetString("Text_Land") ?? string.Empty;

    public string LabelTelefoon => ResourceStore?.GetString("Text_Telephone") ?? string.Empty;
    public string LabelGsm => ResourceStore?.GetString("Text_Mobile_Phone") ?? string.Empty;
    public string LabelEmail => ResourceStore?.GetString("Text_Email") ?? string.Empty;
    public string LabelBijschrift => ResourceStore?.GetString("Text_Label") ?? string.Empty;

    // --- radiobuttons / checkboxes ---
    public string RadioIemandAnders => ResourceStore?.GetString("Text_Somebodyelse") ?? string.Empty;

    public string RadioLogoGeen => ResourceStore?.GetString("Text_No") ?? string.Empty;
    public string RadioLogoNaastGegevens => ResourceStore?.GetString("Text_Logo_NextToText") ?? string.Empty;
    public string RadioLogoPrintEnkelLogo => ResourceStore?.GetString("Text_PrintLogoOnly") ?? string.Empty;

    public string CheckSameAddress => ResourceStore?.GetString("Text_SameAdress") ?? string.Empty;

    // --- tooltips ---
    public string ButtonLogoOpen => ResourceStore?.GetString("Text_Open") ?? string.Empty;

    public string TooltipSearch => ResourceStore?.GetString("Message_SelectLogo_ToolTip") ?? string.Empty;
    public string TooltipClear => ResourceStore?.GetString("Text_ClearLogo_ToolTip") ?? string.Empty;
    
    // --- placeholder ---
    public string EmptyLogoPlaceholder => ResourceStore?.GetString("Text_EmptyLogoPlaceholder") ?? string.Empty;

    // ======================================================================
    //  labels opnieuw melden na taalwissel
    // ======================================================================

    public void RaiseLocalizedLabelChanges()
    {
        // Must name every store-backed label property, because a label left out of this list keeps
        // showing its old language after a switch.
        OnPropertyChanged(nameof(TitleDocument));
        OnPropertyChanged(nameof(TitleKlant));
        OnPropertyChanged(nameof(TitleInstallateur));
        OnPropertyChanged(nameof(TitleControleorganisme));
        OnPropertyChanged(nameof(TitleLogo));
        OnPropertyChanged(nameof(LabelGebruiker));
        OnPropertyChanged(nameof(LabelTaal));
        OnPropertyChanged(nameof(LabelNaam));
        OnPropertyChanged(nameof(LabelOndernemingsnummer));
        OnPropertyChanged(nameof(LabelStraat));
        OnPropertyChanged(nameof(LabelNummer));
        OnPropertyChanged(nameof(LabelBus));
        OnPropertyChanged(nameof(LabelPostcode));
        OnPropertyChanged(nameof(LabelGemeente));
        OnPropertyChanged(nameof(LabelLand));
        OnPropertyChanged(nameof(LabelTelefoon));
        OnPropertyChanged(nameof(LabelGsm));
        OnPropertyChanged(nameof(LabelEmail));
        OnPropertyChanged(nameof(LabelBijschrift));
        OnPropertyChanged(nameof(RadioIemandAnders));
        OnPropertyChanged(nameof(RadioLogoGeen));
        OnPropertyChanged(nameof(RadioLogoNaastGegevens));
        OnPropertyChanged(nameof(RadioLogoPrintEnkelLogo));
        OnPropertyChanged(nameof(CheckSameAddress));
        OnPropertyChanged(nameof(ButtonLogoOpen));
        OnPropertyChanged(nameof(TooltipSearch));
        OnPropertyChanged(nameof(TooltipClear));
        OnPropertyChanged(nameof(EmptyLogoPlaceholder));
    }
}

/*
 * Backs the data screen that groups four detail view models (document, customer, installer,
 * inspection body) and hands each the shared Document and license state. Setting Document or
 * AuthorizationCenter passes the value on to the children. The license state's own change events
 * are relayed as notifications for six derived flags, which decide which sections show and whether
 * the customer is editable. Localized titles and labels are looked up from the text store on every
 * read, so a language change only needs RaiseLocalizedLabelChanges to make bindings read them
 * again; the constructor hooks that up to the store's text-changed listener.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
#pragma warning disable MVVMTK0045 // Use source generator

namespace Valdator.Ixdevik.ViewModels;

[TargetType(typeof(IGegevensScreenBindeable))]
public class GegevensScreenViewModel : ObservableObject
    , IGegevensScreenBindeable
{
    private readonly ITextStore _resourceStore;
        /// <summary>
        /// Backing field for Document; the children receive the value only through the Document
        /// setter, so writing this field directly would leave them out of sync.
        /// </summary>
        private Document? _document;
        private ILicenseState? _authorizationCenter;

    public GegevensScreenViewModel(
        DocumentDetailScreenViewModel documentDetail,
        CustomerDetailScreenViewModel customerDetail,
        InstallateurDetailScreenViewModel installateurDetail,
        ControleorganismeDetailScreenViewModel controleorganismeDetail,
        ITextStore resourceStore)
    {
        DocumentDetail = documentDetail;
        CustomerDetail = customerDetail;
        InstallateurDetail = installateurDetail;
        ControleorganismeDetail = controleorganismeDetail;
        _resourceStore = resourceStore;

        // Label notifications are raised once up front so anything already listening reads the
        // current language; the null check below then skips the listener when there is no store.
        RaiseLocalizedLabelChanges();
        if (_resourceStore != null)
        {
            // Each later text change from the store re-raises all label notifications through
            // OnResourceStoreLanguageChanged.
            _resourceStore.AddTextChangedListener(OnResourceStoreLanguageChanged);
        }
    }

        private void OnResourceStoreLanguageChanged(object? sender, EventArgs e)
            => RaiseLocalizedLabelChanges();

        public DocumentDetailScreenViewModel DocumentDetail { get; }
        public CustomerDetailScreenViewModel CustomerDetail { get; }
        public InstallateurDetailScreenViewModel InstallateurDetail { get; }
        public ControleorganismeDetailScreenViewModel ControleorganismeDetail { get; }
        public ITextStore ResourceStore => _resourceStore;
        /// <summary>
        /// Fixed text that is not localized, so it is absent from RaiseLocalizedLabelChanges and
        /// never re-notified.
        /// </summary>
        public string LabelEan => "EAN";

        IDocumentDetailScreenBindeable IGegevensScreenBindeable.DocumentDetail => DocumentDetail;
        ICustomerDetailScreenBindeable IGegevensScreenBindeable.CustomerDetail => CustomerDetail;
        IInstallateurDetailScreenBindeable IGegevensScreenBindeable.InstallateurDetail => InstallateurDetail;
        IControleorganismeDetailScreenBindeable IGegevensScreenBindeable.ControleorganismeDetail => ControleorganismeDetail;

        public Document? Document
        {
            get => _document;
            set
            {
                // SetProperty returns false when the new value equals the current one, so
                // assigning the same document again neither raises a notification nor resets the
                // children.
                if (!SetProperty(ref _document, value))
                {
                    return;
                }

                // The document detail and installer views get the whole document, while the
                // customer and inspection-body views get only the sub-object they edit; a null
                // document clears all four, since ?. yields null for Klant and Controleorganisme.
                DocumentDetail.Document = value;
                CustomerDetail.Klant = value?.Klant;
                InstallateurDetail.Document = value;
                ControleorganismeDetail.Controleorganisme = value?.Controleorganisme;
            }
        }

        public ILicenseState? AuthorizationCenter
        {
            get => _authorizationCenter;
            set
            {
                // The previous instance must be read before SetProperty, which overwrites the
                // field, otherwise the old handler could not be detached.
                var oldCenter = _authorizationCenter;
                if (!SetProperty(ref _authorizationCenter, value))
                {
                    return;
                }

                if (oldCenter != null)
                {
                    // Detaching stops a replaced license state from calling into this view model
                    // when its properties change later.
                    oldCenter.PropertyChanged -= OnAuthorizationCenterPropertyChanged;
                }

                if (value != null)
                {
                    // Subscribing only after the equality check means the same instance assigned
                    // twice never gets the handler added twice.
                    value.PropertyChanged += OnAuthorizationCenterPropertyChanged;
                }

                // The installer detail receives the state under the property name
                // IxdevikFileCenter; both children get null when the state is cleared.
                DocumentDetail.AuthorizationCenter = value;
                InstallateurDetail.IxdevikFileCenter = value;

                // All six flags read through AuthorizationCenter, so each may change whenever the
                // instance changes.
                RaiseLicenseDerivedPropertyChanges();
            }
        }

        /// <summary>
        /// Comparing with == true turns a null state into false; with no license state the document
        /// section is hidden, the installer and inspection-body sections are shown, and the
        /// customer is editable.
        /// </summary>
        public bool IsControleOrganisme => AuthorizationCenter?.IsControleOrganisme == true;

        public bool IsEducationOnly => AuthorizationCenter?.EducationOnly == true;

        /// <summary>
        /// The three section flags derive from IsControleOrganisme alone: when it is true only the
        /// document section shows, and when it is false the other two show instead.
        /// </summary>
        public bool ShowDocumentSection => IsControleOrganisme;

        public bool ShowInstallateurSection => !IsControleOrganisme;

        public bool ShowControleorganismeSection => !IsControleOrganisme;

        public bool IsCustomerEditable => !IsEducationOnly;

        /// <summary>
        /// Any property change on the license state, whatever its name, re-raises all six flags,
        /// since e.PropertyName is not checked.
        /// </summary>
        private void OnAuthorizationCenterPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
            => RaiseLicenseDerivedPropertyChanges();

        private void RaiseLicenseDerivedPropertyChanges()
        {
            OnPropertyChanged(nameof(IsControleOrganisme));
            OnPropertyChanged(nameof(IsEducationOnly));
            OnPropertyChanged(nameof(ShowDocumentSection));
            OnPropertyChanged(nameof(ShowInstallateurSection));
            OnPropertyChanged(nameof(ShowControleorganismeSection));
            OnPropertyChanged(nameof(IsCustomerEditable));
        }

    /// <summary>
    /// Each label is read from the store on every get, with an empty string when the store is
    /// absent or returns null for the key; nothing is cached, which is why raising the change
    /// notification is enough to switch language.
    /// </summary>
    public string TitleDocument => ResourceStore?.GetString("WL_TITLE_DOCUMENT_INFORMATION") ?? string.Empty;
    public string TitleKlant => ResourceStore?.GetString("WL_TITLE_CUSTOMER_INFORMATION") ?? string.Empty;
    public string TitleInstallateur => ResourceStore?.GetString("WL_TITLE_INSTALLER_INFORMATION") ?? string.Empty;
    public string TitleControleorganisme => ResourceStore?.GetString("WL_TITLE_CONTROLEORGANIZATION_INFORMATION") ?? string.Empty;
    public string TitleLogo => ResourceStore?.GetString("WL_TITLE_LOGO") ?? string.Empty;
    public string LabelGebruiker => ResourceStore?.GetString("WL_LABEL_USER") ?? string.Empty;
    public string LabelTaal => ResourceStore?.GetString("WL_LABEL_LANGUAGE") ?? string.Empty;
    public string LabelNaam => ResourceStore?.GetString("WL_LABEL_NAAM") ?? string.Empty;
    public string LabelOndernemingsnummer => ResourceStore?.GetString("WL_LABEL_OND") ?? string.Empty;
    public string LabelStraat => ResourceStore?.GetString("WL_LABEL_STRAAT") ?? string.Empty;
    public string LabelNummer => ResourceStore?.GetString("WL_LABEL_NUMMER") ?? string.Empty;
    public string LabelBus => ResourceStore?.GetString("WL_LABEL_BUS") ?? string.Empty;
    public string LabelPostcode => ResourceStore?.GetString("WL_LABEL_POSTCODE") ?? string.Empty;
    public string LabelGemeente => ResourceStore?.GetString("WL_LABEL_GEMEENTE") ?? string.Empty;
    public string LabelLand => ResourceStore?.GetString("WL_LABEL_LAND") ?? string.Empty;
    public string LabelTelefoon => ResourceStore?.GetString("WL_LABEL_TELEPHONE") ?? string.Empty;
    public string LabelGsm => ResourceStore?.GetString("WL_LABEL_GSM") ?? string.Empty;
    public string LabelEmail => ResourceStore?.GetString("WL_LABEL_EMAIL") ?? string.Empty;
    public string LabelBijschrift => ResourceStore?.GetString("WL_LABEL_BIJSCHRIFT") ?? string.Empty;
    public string RadioIemandAnders => ResourceStore?.GetString("WL_RADIO_IEMAND_ANDERS") ?? string.Empty;
    public string RadioLogoGeen => ResourceStore?.GetString("WL_RADIO_LOGO_GEEN") ?? string.Empty;
    public string RadioLogoNaastGegevens => ResourceStore?.GetString("WL_RADIO_LOGO_NAAST_GEGEVENS") ?? string.Empty;
    public string RadioLogoPrintEnkelLogo => ResourceStore?.GetString("WL_RADIO_LOGO_PRINT_ENKEL_LOGO") ?? string.Empty;
    public string CheckSameAddress => ResourceStore?.GetString("WL_CHECK_SAME_ADDRESS") ?? string.Empty;
    public string ButtonLogoOpen => ResourceStore?.GetString("WL_BUTTON_LOGO_OPEN") ?? string.Empty;
    public string TooltipSearch => ResourceStore?.GetString("TOOLTIP_SEARCH") ?? string.Empty;
    public string TooltipClear => ResourceStore?.GetString("TOOLTIP_CLEAR") ?? string.Empty;
    public string EmptyLogoPlaceholder => ResourceStore?.GetString("WL_EMPTY_LOGO_PLACEHOLDER") ?? string.Empty;

        /// <summary>
        /// The name list must match the localized properties above, since a property left out would
        /// keep showing its old language after a switch.
        /// </summary>
        public void RaiseLocalizedLabelChanges()
        {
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

/*
 * Wraps a Klant model and exposes each customer field and each field of its two addresses, Adres
 * and Werfadres, as flat string properties. Every setter runs the input through
 * SingleLineText.Clean before writing to the model. PropertyChanged handlers on the Klant and on
 * both address objects turn model property names into this view model's property names, so bound
 * fields refresh after each write. A SameAddress flag copies the primary address into the site
 * address, and keeps copying it while the flag is on. Localized labels are read from the text
 * store on every get and are all re-raised at construction and whenever the store reports a text
 * change.
 */
using System;
using System.ComponentModel;
using System.Text;
using CommunityToolkit.Mvvm.ComponentModel;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// CustomerDetailScreenViewModel presents the customer screen. It exposes the customer and
/// site address properties and the localized labels consumed by the CustomerDetailScreen form.
/// </summary>
[TargetType(typeof(ICustomerDetailScreenBindeable))]
public class CustomerDetailScreenViewModel : ObservableObject, ICustomerDetailScreenBindeable
{
    /// <summary>
    /// Starts as an empty Klant so the scalar getters have a record before one is assigned, but the
    /// Klant setter also accepts null.
    /// </summary>
    private Klant _klant = new();
    /// <summary>
    /// Backing field for SameAddress. It is set from AreAddressesSame only when Klant is replaced,
    /// and otherwise only through the SameAddress setter. Later field edits never recompute it.
    /// </summary>
    private bool _sameAddress;
    /// <summary>
    /// May be null: the constructor and every localized label getter guard against that.
    /// </summary>
    private readonly ITextStore _resourceStore;

    public CustomerDetailScreenViewModel(ITextStore resourceStore)
    {
        _resourceStore = resourceStore;

        // Raised once so any existing bindings read the current strings. This runs before the
        // store listener is registered.
        RaiseLocalizedLabelChanges();

        if (_resourceStore != null)
        {
            // After this, every text-change signal from the store re-raises all localized labels
            // through OnResourceStoreLanguageChanged.
            _resourceStore.AddTextChangedListener(OnResourceStoreLanguageChanged);
        }
    }

    /// <summary>
    /// Fixed text, not looked up in the store, so RaiseLocalizedLabelChanges leaves it out.
    /// </summary>
    public string LabelEan => "EAN";

    public ITextStore ResourceStore => _resourceStore;

    private void OnResourceStoreLanguageChanged(object? sender, EventArgs e)
    {
        RaiseLocalizedLabelChanges();
    }

    public Ixdevik.Model.Klant? Klant
    {
        get => _klant;
        set
        {
            // Handlers are unhooked from the outgoing record and its address objects first, so
            // edits to a detached record no longer reach this view model. The subscriptions follow
            // the address objects present at assignment time.
            if(_klant?.Adres != null)
                _klant.Adres.PropertyChanged -= OnAdresPropertyChanged;
            if(_klant?.Werfadres != null)
                _klant.Werfadres.PropertyChanged -= OnWerfadresPropertyChanged;
            if(_klant != null)
                _klant.PropertyChanged -= OnKlantPropertyChanged;
            // SetProperty raises the Klant notification only when the reference differs. The lines
            // after it run regardless, so re-assigning the same instance unhooks and re-hooks once
            // each, without doubling the handlers, and re-raises everything.
            SetProperty(ref _klant, value);
            if(_klant?.Adres != null)
                _klant.Adres.PropertyChanged += OnAdresPropertyChanged;
            if(_klant?.Werfadres != null)
                _klant.Werfadres.PropertyChanged += OnWerfadresPropertyChanged;
            if(_klant != null)
                _klant.PropertyChanged += OnKlantPropertyChanged;
            // Written to the field directly rather than through the SameAddress setter, so no copy
            // happens. For example, a loaded record whose two addresses match in all six fields
            // starts with the box checked.
            _sameAddress = AreAddressesSame;
            OnPropertyChanged("SameAddress");
            OnPropertyChanged("Werfadres");

            // Every scalar is re-raised because each one reads through the newly assigned record.
            RaiseAllScalars();
        }
    }

    public string? Naam
    {
        // A null record or null field reads as an empty string, so bindings never receive null.
        get => Klant?.Naam ?? string.Empty;
        set
        {
            // The same pattern holds for every scalar setter below. The value is cleaned and
            // written only when a record exists and the value differs. The setter raises nothing
            // itself: the notification comes back through the model's PropertyChanged and the
            // handlers further down. With no record, the value is dropped.
            string cleaned = SingleLineText.Clean(value);
            if (Klant != null && Klant.Naam != cleaned) Klant.Naam = cleaned;
        }
    }

    public string? Ondernemingsnummer
    {
        get => Klant?.Ondernemingsnummer ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant != null && Klant.Ondernemingsnummer != cleaned) Klant.Ondernemingsnummer = cleaned;
        }
    }

    public string? AdresStraat
    {
        get => Klant?.Adres?.Straat ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            // Address setters also need Adres to be non-null. Their notifications return through
            // OnAdresPropertyChanged, which also copies into Werfadres while SameAddress is on.
            if (Klant?.Adres != null && Klant.Adres.Straat != cleaned) Klant.Adres.Straat = cleaned;
        }
    }

    public string? AdresNummer
    {
        get => Klant?.Adres?.Nummer ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Adres != null && Klant.Adres.Nummer != cleaned) Klant.Adres.Nummer = cleaned;
        }
    }

    public string? AdresBus
    {
        get => Klant?.Adres?.Bus ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Adres != null && Klant.Adres.Bus != cleaned) Klant.Adres.Bus = cleaned;
        }
    }

    public string? AdresPostcode
    {
        get => Klant?.Adres?.Postcode ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Adres != null && Klant.Adres.Postcode != cleaned) Klant.Adres.Postcode = cleaned;
        }
    }

    public string? AdresGemeente
    {
        get => Klant?.Adres?.Gemeente ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Adres != null && Klant.Adres.Gemeente != cleaned) Klant.Adres.Gemeente = cleaned;
        }
    }

    public string? AdresLand
    {
        get => Klant?.Adres?.Land ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Adres != null && Klant.Adres.Land != cleaned) Klant.Adres.Land = cleaned;
        }
    }

    public string? Telefoon
    {
        get => Klant?.Telefoon ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant != null && Klant.Telefoon != cleaned) Klant.Telefoon = cleaned;
        }
    }

    public string? Gsm
    {
        get => Klant?.Gsm ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant != null && Klant.Gsm != cleaned) Klant.Gsm = cleaned;
        }
    }

    public string? Email
    {
        get => Klant?.Email ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant != null && Klant.Email != cleaned) Klant.Email = cleaned;
        }
    }

    public string? PlaatsInstallatie
    {
        get => Klant?.PlaatsInstallatie ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant != null && Klant.PlaatsInstallatie != cleaned) Klant.PlaatsInstallatie = cleaned;
        }
    }

    public string? Ean
    {
        // The model property is EAN. OnKlantPropertyChanged maps "EAN" to "Ean" so this binding
        // refreshes.
        get => Klant?.EAN ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant != null && Klant.EAN != cleaned) Klant.EAN = cleaned;
        }
    }

    public string? WerfStraat
    {
        get => Klant?.Werfadres?.Straat ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            // Editing a site field while SameAddress is on does not clear the flag. The edit stays
            // only until any primary address field changes, because that change copies all six
            // fields over it.
            if (Klant?.Werfadres != null && Klant.Werfadres.Straat != cleaned) Klant.Werfadres.Straat = cleaned;
        }
    }

    public string? WerfNummer
    {
        get => Klant?.Werfadres?.Nummer ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Werfadres != null && Klant.Werfadres.Nummer != cleaned) Klant.Werfadres.Nummer = cleaned;
        }
    }

    public string? WerfBus
    {
        get => Klant?.Werfadres?.Bus ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Werfadres != null && Klant.Werfadres.Bus != cleaned) Klant.Werfadres.Bus = cleaned;
        }
    }

    public string? WerfPostcode
    {
        get => Klant?.Werfadres?.Postcode ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Werfadres != null && Klant.Werfadres.Postcode != cleaned) Klant.Werfadres.Postcode = cleaned;
        }
    }

    public string? WerfGemeente
    {
        get => Klant?.Werfadres?.Gemeente ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Werfadres != null && Klant.Werfadres.Gemeente != cleaned) Klant.Werfadres.Gemeente = cleaned;
        }
    }

    public string? WerfLand
    {
        get => Klant?.Werfadres?.Land ?? string.Empty;
        set
        {
            string cleaned = SingleLineText.Clean(value);
            if (Klant?.Werfadres != null && Klant.Werfadres.Land != cleaned) Klant.Werfadres.Land = cleaned;
        }
    }

    public bool SameAddress
    {
        get
        {
            return _sameAddress;
        }
        set
        {
            // Setting the current value again is a no-op and raises nothing.
            if(_sameAddress == value) return;
            _sameAddress = value;
            // Switching on copies the primary address. Switching off leaves the site values as
            // they are.
            if(value == true)
            {
                SetWerfadresToAdres();                
            }
            OnPropertyChanged("SameAddress");
            // "Werfadres" is raised together with SameAddress, for listeners keyed to that name.
            OnPropertyChanged("Werfadres");
        }
    }

    public void SetWerfadresToAdres()
    {
        // Copies only when both address objects exist; otherwise nothing happens. Each assignment
        // goes through the model's setter, so any notification it raises comes back through
        // OnWerfadresPropertyChanged.
        if (Klant?.Adres is not null)
        {
            if (Klant?.Werfadres is not null)
            {
                Klant.Werfadres.Straat = Klant.Adres.Straat;
                Klant.Werfadres.Nummer = Klant.Adres.Nummer;
                Klant.Werfadres.Bus = Klant.Adres.Bus;
                Klant.Werfadres.Postcode = Klant.Adres.Postcode;
                Klant.Werfadres.Gemeente = Klant.Adres.Gemeente;
                Klant.Werfadres.Land = Klant.Adres.Land;
            }
        }
    }

    /// <summary>
    /// False when the record or either address is missing. Otherwise each of the six fields is
    /// compared with ==, so two addresses that both have no Bus and agree on the other fields count
    /// as the same.
    /// </summary>
    public bool AreAddressesSame =>
            Klant != null && Klant.Adres != null && Klant.Werfadres != null &&
            Klant.Adres.Straat == Klant.Werfadres.Straat &&
            Klant.Adres.Nummer == Klant.Werfadres.Nummer &&
            Klant.Adres.Bus == Klant.Werfadres.Bus &&
            Klant.Adres.Postcode == Klant.Werfadres.Postcode &&
            Klant.Adres.Gemeente == Klant.Werfadres.Gemeente &&
            Klant.Adres.Land == Klant.Werfadres.Land;

    /// <summary>
    /// The copy runs before the notifications, so when SameAddress is on, listeners to "Werfadres"
    /// already see the site address updated.
    /// </summary>
    private void OnAdresPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // The copy writes only Werfadres, which fires OnWerfadresPropertyChanged rather than this
        // handler again, so it does not recurse.
        if (_sameAddress)
            SetWerfadresToAdres();
        OnPropertyChanged("Werfadres");
        // A null or unlisted property name falls through RaiseAdresScalar and raises nothing.
        RaiseAdresScalar(e.PropertyName);
    }

    private void OnWerfadresPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        OnPropertyChanged("Werfadres");
        RaiseWerfScalar(e.PropertyName);
    }

    private void OnKlantPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // "Adres" and "Werfadres" raise all six scalars because they cover every address field at
        // once. Any name not listed here is ignored.
        switch (e.PropertyName)
        {
            case "Naam":
                OnPropertyChanged("Naam");
                break;
            case "Ondernemingsnummer":
                OnPropertyChanged("Ondernemingsnummer");
                break;
            case "Adres":
                RaiseAdresScalars();
                break;
            case "Telefoon":
                OnPropertyChanged("Telefoon");
                break;
            case "Email":
                OnPropertyChanged("Email");
                break;
            case "Gsm":
                OnPropertyChanged("Gsm");
                break;
            case "PlaatsInstallatie":
                OnPropertyChanged("PlaatsInstallatie");
                break;
            case "EAN":
                OnPropertyChanged("Ean");
                break;
            case "Werfadres":
                RaiseWerfScalars();
                break;
        }
    }

    // Model address -> the scalar bridges the address FormView binds to.
    private void RaiseAdresScalar(string? domainPropertyName)
    {
        // The case labels must match the address model's property names exactly; any other name is
        // silently ignored.
        switch (domainPropertyName)
        {
            case "Straat":
                OnPropertyChanged("AdresStraat");
                break;
            case "Nummer":
                OnPropertyChanged("AdresNummer");
                break;
            case "Bus":
                OnPropertyChanged("AdresBus");
                break;
            case "Postcode":
                OnPropertyChanged("AdresPostcode");
                break;
            case "Gemeente":
                OnPropertyChanged("AdresGemeente");
                break;
            case "Land":
                OnPropertyChanged("AdresLand");
                break;
        }
    }

    // Model werfadres -> the scalar bridges the werfadres FormView binds to
    private void RaiseWerfScalar(string? domainPropertyName)
    {
        // Same mapping as RaiseAdresScalar, but onto the Werf* properties.
        switch (domainPropertyName)
        {
            case "Straat":
                OnPropertyChanged("WerfStraat");
                break;
            case "Nummer":
                OnPropertyChanged("WerfNummer");
                break;
            case "Bus":
                OnPropertyChanged("WerfBus");
                break;
            case "Postcode":
                OnPropertyChanged("WerfPostcode");
                break;
            case "Gemeente":
                OnPropertyChanged("WerfGemeente");
                break;
            case "Land":
                OnPropertyChanged("WerfLand");
                break;
        }
    }

    /// <summary>
    /// Used both when the record is replaced and when the model reports a new "Adres".
    /// </summary>
    private void RaiseAdresScalars()
    {
        OnPropertyChanged("AdresStraat");
        OnPropertyChanged("AdresNummer");
        OnPropertyChanged("AdresBus");
        OnPropertyChanged("AdresPostcode");
        OnPropertyChanged("AdresGemeente");
        OnPropertyChanged("AdresLand");
    }

    /// <summary>
    /// Used both when the record is replaced and when the model reports a new "Werfadres".
    /// </summary>
    private void RaiseWerfScalars()
    {
        OnPropertyChanged("WerfStraat");
        OnPropertyChanged("WerfNummer");
        OnPropertyChanged("WerfBus");
        OnPropertyChanged("WerfPostcode");
        OnPropertyChanged("WerfGemeente");
        OnPropertyChanged("WerfLand");
    }

    // Applying a loaded record re-baselines all of the FormView's cached values.
    private void RaiseAllScalars()
    {
        // These names must stay in step with the scalar properties above, since the notifications
        // are raised as string literals.
        OnPropertyChanged("Naam");
        OnPropertyChanged("Ondernemingsnummer");
        RaiseAdresScalars();
        OnPropertyChanged("Telefoon");
        OnPropertyChanged("Gsm");
        OnPropertyChanged("Email");
        OnPropertyChanged("PlaatsInstallatie");       
        OnPropertyChanged("Ean");      
        RaiseWerfScalars();
    }

    /// <summary>
    /// Each label calls GetString on every read and falls back to an empty string when the store is
    /// null or the lookup returns null. Nothing is cached, so re-raising a name is enough to show
    /// the new language.
    /// </summary>
    public String? TitleDocument => ResourceStore?.GetString("TitleDocument") ?? string.Empty;
    public String? TitleKlant => ResourceStore?.GetString("TitleKlant") ?? string.Empty;
    public String? TitleInstallateur => ResourceStore?.GetString("TitleInstallateur") ?? string.Empty;
    public String? TitleControleorganisme => ResourceStore?.GetString("TitleControleorganisme") ?? string.Empty;
    public String? TitleLogo => ResourceStore?.GetString("TitleLogo") ?? string.Empty;
    public String? LabelGebruiker => ResourceStore?.GetString("LabelGebruiker") ?? string.Empty;
    public String? LabelTaal => ResourceStore?.GetString("LabelTaal") ?? string.Empty;
    public String? LabelNaam => ResourceStore?.GetString("LabelNaam") ?? string.Empty;
    public String? LabelOndernemingsnummer => ResourceStore?.GetString("LabelOndernemingsnummer") ?? string.Empty;
    public String? LabelStraat => ResourceStore?.GetString("LabelStraat") ?? string.Empty;
    public String? LabelNummer => ResourceStore?.GetString("LabelNummer") ?? string.Empty;
    public String? LabelBus => ResourceStore?.GetString("LabelBus") ?? string.Empty;
    public String? LabelPostcode => ResourceStore?.GetString("LabelPostcode") ?? string.Empty;
    public String? LabelGemeente => ResourceStore?.GetString("LabelGemeente") ?? string.Empty;
    public String? LabelLand => ResourceStore?.GetString("LabelLand") ?? string.Empty;
    public String? LabelTelefoon => ResourceStore?.GetString("LabelTelefoon") ?? string.Empty;
    public String? LabelGsm => ResourceStore?.GetString("LabelGsm") ?? string.Empty;
    public String? LabelEmail => ResourceStore?.GetString("LabelEmail") ?? string.Empty;
    public String? LabelBijschrift => ResourceStore?.GetString("LabelBijschrift") ?? string.Empty;
    public String? RadioIemandAnders => ResourceStore?.GetString("RadioIemandAnders") ?? string.Empty;
    public String? RadioLogoGeen => ResourceStore?.GetString("RadioLogoGeen") ?? string.Empty;
    public String? RadioLogoNaastGegevens => ResourceStore?.GetString("RadioLogoNaastGegevens") ?? string.Empty;
    public String? RadioLogoPrintEnkelLogo => ResourceStore?.GetString("RadioLogoPrintEnkelLogo") ?? string.Empty;
    public String? CheckSameAddress => ResourceStore?.GetString("CheckSameAddress") ?? string.Empty;
    public String? ButtonLogoOpen => ResourceStore?.GetString("ButtonLogoOpen") ?? string.Empty;
    public String? TooltipSearch => ResourceStore?.GetString("TooltipSearch") ?? string.Empty;
    public String? TooltipClear => ResourceStore?.GetString("TooltipClear") ?? string.Empty;
    public String? EmptyLogoPlaceholder => ResourceStore?.GetString("EmptyLogoPlaceholder") ?? string.Empty;

    /// <summary>
    /// Public and safe to call repeatedly. A new localized label property needs its own line here,
    /// or it will not refresh when the language changes.
    /// </summary>
    public void RaiseLocalizedLabelChanges()
    {
        OnPropertyChanged("TitleDocument");
        OnPropertyChanged("TitleKlant");
        OnPropertyChanged("TitleInstallateur");
        OnPropertyChanged("TitleControleorganisme");
        OnPropertyChanged("TitleLogo");
        OnPropertyChanged("LabelGebruiker");
        OnPropertyChanged("LabelTaal");
        OnPropertyChanged("LabelNaam");
        OnPropertyChanged("LabelOndernemingsnummer");
        OnPropertyChanged("LabelStraat");
        OnPropertyChanged("LabelNummer");
        OnPropertyChanged("LabelBus");
        OnPropertyChanged("LabelPostcode");
        OnPropertyChanged("LabelGemeente");
        OnPropertyChanged("LabelLand");
        OnPropertyChanged("LabelTelefoon");
        OnPropertyChanged("LabelGsm");
        OnPropertyChanged("LabelEmail");
        OnPropertyChanged("LabelBijschrift");
        OnPropertyChanged("RadioIemandAnders");
        OnPropertyChanged("RadioLogoGeen");
        OnPropertyChanged("RadioLogoNaastGegevens");
        OnPropertyChanged("RadioLogoPrintEnkelLogo");
        OnPropertyChanged("CheckSameAddress");
        OnPropertyChanged("ButtonLogoOpen");
        OnPropertyChanged("TooltipSearch");
        OnPropertyChanged("TooltipClear");
        OnPropertyChanged("EmptyLogoPlaceholder");
    }

}

/*
 * Presents one Controleorganisme model as flat string properties for a detail screen, reading and
 * writing straight through to the model and its Adres. Handlers on the model and on its current
 * Adres turn their PropertyChanged events into notifications for the matching flat names. The
 * Controleorganisme setter and the Adres branch of the model handler are where those handlers move
 * between instances. The Clear and Search commands refill the same instance in place through
 * FillFrom, so bindings and handlers stay attached. Localized labels are read from the ITextStore
 * on each access and re-announced whenever the store reports a text change.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels;

[TargetType(typeof(IControleorganismeDetailScreenBindeable))]
public partial class ControleorganismeDetailScreenViewModel
    : ObservableObject,
      IControleorganismeDetailScreenBindeable
{
    /// <summary>
    /// Opens the selection dialog that SearchAsync awaits.
    /// </summary>
    private readonly IApplicationDialogService _userInterfaceService;
    private readonly ITextStore _resourceStore;
    /// <summary>
    /// Starts with an empty instance so the getters, FillControleOrganisme and
    /// ClearControleOrganisme have a target before anything is assigned. This initial value
    /// bypasses the setter, so no handler is attached to it.
    /// </summary>
    private Controleorganisme _controleorganisme = new();
    private string _headerText = "Controleorganisme";
    /// <summary>
    /// Remembers which Adres instance holds OnAdresPropertyChanged. The handler can then be removed
    /// from that exact object even after the model's Adres has been swapped for another.
    /// </summary>
    private Adres _subscribedAdres;

    public ControleorganismeDetailScreenViewModel(
        IApplicationDialogService userInterfaceService,
        ITextStore resourceStore
    )
    {
        _userInterfaceService = userInterfaceService;
        _resourceStore = resourceStore;
        // Label getters compute their value from the store on every read, so raising change
        // notifications is all a refresh needs.
        RaiseLocalizedLabelChanges();

        // With no store no listener is added, and every localized label reads as an empty string.
        if (_resourceStore is not null)
        {
            _resourceStore.AddTextChangedListener(OnResourceStoreLanguageChanged);
        }
    }

    public ITextStore ResourceStore => _resourceStore;

    /// <summary>
    /// Fixed text that is not read from the store and not listed in RaiseLocalizedLabelChanges, so
    /// it stays the same in every language.
    /// </summary>
    public string LabelEan => "EAN";

    /// <summary>
    /// Runs on each text change reported by the store and re-announces every localized label.
    /// </summary>
    private void OnResourceStoreLanguageChanged(object sender, EventArgs e) =>
        RaiseLocalizedLabelChanges();

    public Controleorganisme Controleorganisme
    {
        get => _controleorganisme;
        set
        {
            // Handlers come off the old instances before SetProperty replaces the field, because
            // afterwards the old model is no longer reachable and its handler could not be
            // removed. Assigning the same instance detaches and then reattaches, so each handler
            // is attached only once.
            if (_subscribedAdres is not null)
            {
                _subscribedAdres.PropertyChanged -= OnAdresPropertyChanged;
            }

            if (_controleorganisme is not null)
            {
                _controleorganisme.PropertyChanged -= OnControleorganismePropertyChanged;
            }

            // SetProperty raises the Controleorganisme notification only when the reference
            // differs, but the handler moves below run either way.
            SetProperty(ref _controleorganisme, value);

            if (_controleorganisme is not null)
            {
                _controleorganisme.PropertyChanged += OnControleorganismePropertyChanged;
            }

            // The Adres present at assignment time gets a handler. Later Adres replacement is
            // picked up through the "Adres" change on the parent, which moves the handler and
            // re-raises the address fields.
            _subscribedAdres = _controleorganisme?.Adres;
            if (_subscribedAdres is not null)
            {
                _subscribedAdres.PropertyChanged += OnAdresPropertyChanged;
            }

            // Every flat property is derived from the model, so all of them are announced after
            // the swap. This includes the case where the new value is null and they fall back to
            // empty strings.
            RaiseAllScalars();
        }
    }

    public string Naam
    {
        // A missing model or a null Naam both read as an empty string. The setter writes only when
        // the value differs, and the model's own change event then comes back through
        // OnControleorganismePropertyChanged, which raises Naam. With no model the input is
        // dropped.
        get => Controleorganisme?.Naam ?? string.Empty;
        set
        {
            if (Controleorganisme is not null && Controleorganisme.Naam != value)
            {
                Controleorganisme.Naam = value;
            }
        }
    }

    public string Ondernemingsnummer
    {
        get => Controleorganisme?.Ondernemingsnummer ?? string.Empty;
        set
        {
            if (Controleorganisme is not null && Controleorganisme.Ondernemingsnummer != value)
            {
                Controleorganisme.Ondernemingsnummer = value;
            }
        }
    }

    public string AdresStraat
    {
        // Address fields need both the model and its Adres. For example, with Adres null, reading
        // gives an empty string and a typed street is discarded.
        get => Controleorganisme?.Adres?.Straat ?? string.Empty;
        set
        {
            if (Controleorganisme?.Adres is not null && Controleorganisme.Adres.Straat != value)
            {
                Controleorganisme.Adres.Straat = value;
            }
        }
    }

    public string AdresNummer
    {
        get => Controleorganisme?.Adres?.Nummer ?? string.Empty;
        set
        {
            if (Controleorganisme?.Adres is not null && Controleorganisme.Adres.Nummer != value)
            {
                Controleorganisme.Adres.Nummer = value;
            }
        }
    }

    public string AdresBus
    {
        get => Controleorganisme?.Adres?.Bus ?? string.Empty;
        set
        {
            if (Controleorganisme?.Adres is not null && Controleorganisme.Adres.Bus != value)
            {
                Controleorganisme.Adres.Bus = value;
            }
        }
    }

    public string AdresPostcode
    {
        get => Controleorganisme?.Adres?.Postcode ?? string.Empty;
        set
        {
            if (Controleorganisme?.Adres is not null && Controleorganisme.Adres.Postcode != value)
            {
                Controleorganisme.Adres.Postcode = value;
            }
        }
    }

    public string AdresGemeente
    {
        get => Controleorganisme?.Adres?.Gemeente ?? string.Empty;
        set
        {
            if (Controleorganisme?.Adres is not null && Controleorganisme.Adres.Gemeente != value)
            {
                Controleorganisme.Adres.Gemeente = value;
            }
        }
    }

    public string AdresLand
    {
        get => Controleorganisme?.Adres?.Land ?? string.Empty;
        set
        {
            if (Controleorganisme?.Adres is not null && Controleorganisme.Adres.Land != value)
            {
                Controleorganisme.Adres.Land = value;
            }
        }
    }

    public string Telefoon
    {
        get => Controleorganisme?.Telefoon ?? string.Empty;
        set
        {
            if (Controleorganisme is not null && Controleorganisme.Telefoon != value)
            {
                Controleorganisme.Telefoon = value;
            }
        }
    }

    public string Gsm
    {
        get => Controleorganisme?.Gsm ?? string.Empty;
        set
        {
            if (Controleorganisme is not null && Controleorganisme.Gsm != value)
            {
                Controleorganisme.Gsm = value;
            }
        }
    }

    public string Email
    {
        get => Controleorganisme?.Email ?? string.Empty;
        set
        {
            if (Controleorganisme is not null && Controleorganisme.Email != value)
            {
                Controleorganisme.Email = value;
            }
        }
    }

    /// <summary>
    /// Held here rather than in the model, and not raised by RaiseAllScalars.
    /// </summary>
    public string HeaderText
    {
        get => _headerText;
        set => SetProperty(ref _headerText, value);
    }

    /// <summary>
    /// Copies into the current instance instead of replacing it, so the handlers attached by the
    /// setter stay in place and any field events from the model flow through them. A null source
    /// changes nothing.
    /// </summary>
    public void FillControleOrganisme(Controleorganisme source)
    {
        if (source is null)
        {
            return;
        }

        Controleorganisme.FillFrom(source);
    }

    /// <summary>
    /// Filling from a new instance gives every field that instance's default value while keeping
    /// the same object and its handlers.
    /// </summary>
    public void ClearControleOrganisme() => Controleorganisme.FillFrom(new Controleorganisme());

    /// <summary>
    /// The toolkit generates ClearCommand from this method and SearchCommand from SearchAsync for
    /// the view to bind.
    /// </summary>
    [RelayCommand]
    private void Clear() => ClearControleOrganisme();

    [RelayCommand]
    private async Task SearchAsync()
    {
        // A null result leaves the current data untouched; otherwise the chosen entry's values are
        // copied into the bound instance.
        var selected = await _userInterfaceService.ShowControleorganismeSelectionDialog();
        if (selected is not null)
        {
            FillControleOrganisme(selected);
        }
    }

    /// <summary>
    /// Maps each model property name to the flat property built from it. Names not listed are
    /// ignored, and each branch returns after its one notification.
    /// </summary>
    private void OnControleorganismePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        var property = e.PropertyName;
        if (property == nameof(Controleorganisme.Naam))
        {
            OnPropertyChanged(nameof(Naam));
            return;
        }

        if (property == nameof(Controleorganisme.Ondernemingsnummer))
        {
            OnPropertyChanged(nameof(Ondernemingsnummer));
            return;
        }

        if (property == nameof(Controleorganisme.Telefoon))
        {
            OnPropertyChanged(nameof(Telefoon));
            return;
        }

        if (property == nameof(Controleorganisme.Gsm))
        {
            OnPropertyChanged(nameof(Gsm));
            return;
        }

        if (property == nameof(Controleorganisme.Email))
        {
            OnPropertyChanged(nameof(Email));
            return;
        }

        // A new Adres object may differ in every field, so after moving the handler all six
        // address properties are raised at once.
        if (property == nameof(Controleorganisme.Adres))
        {
            if (_subscribedAdres is not null)
            {
                _subscribedAdres.PropertyChanged -= OnAdresPropertyChanged;
            }

            _subscribedAdres = Controleorganisme?.Adres;
            if (_subscribedAdres is not null)
            {
                _subscribedAdres.PropertyChanged += OnAdresPropertyChanged;
            }

            RaiseAdresScalars();
            return;
        }
    }

    /// <summary>
    /// Same mapping for the address object, where each Adres field is raised under its prefixed
    /// flat name; for example, Postcode becomes AdresPostcode. Unlisted names are ignored.
    /// </summary>
    private void OnAdresPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        var property = e.PropertyName;
        if (property == nameof(Adres.Straat))
        {
            OnPropertyChanged(nameof(AdresStraat));
            return;
        }

        if (property == nameof(Adres.Nummer))
        {
            OnPropertyChanged(nameof(AdresNummer));
            return;
        }

        if (property == nameof(Adres.Bus))
        {
            OnPropertyChanged(nameof(AdresBus));
            return;
        }

        if (property == nameof(Adres.Postcode))
        {
            OnPropertyChanged(nameof(AdresPostcode));
            return;
        }

        if (property == nameof(Adres.Gemeente))
        {
            OnPropertyChanged(nameof(AdresGemeente));
            return;
        }

        if (property == nameof(Adres.Land))
        {
            OnPropertyChanged(nameof(AdresLand));
            return;
        }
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

    /// <summary>
    /// Raises all eleven flat properties: Naam and Ondernemingsnummer, then the six address fields,
    /// then Telefoon, Gsm and Email.
    /// </summary>
    private void RaiseAllScalars()
    {
        OnPropertyChanged(nameof(Naam));
        OnPropertyChanged(nameof(Ondernemingsnummer));
        RaiseAdresScalars();
        OnPropertyChanged(nameof(Telefoon));
        OnPropertyChanged(nameof(Gsm));
        OnPropertyChanged(nameof(Email));
    }

#nullable enable
#pragma warning disable MVVMTK0045
    /// <summary>
    /// Each label looks up its key when read, and a missing store or a null lookup result gives an
    /// empty string.
    /// </summary>
    public string TitleDocument => ResourceStore?.GetString("Screen_Controleorganisme_Title_Document") ?? string.Empty;

    public string TitleKlant => ResourceStore?.GetString("Screen_Controleorganisme_Title_Klant") ?? string.Empty;

    public string TitleInstallateur => ResourceStore?.GetString("Screen_Controleorganisme_Title_Installateur") ?? string.Empty;

    public string TitleControleorganisme => ResourceStore?.GetString("Screen_Controleorganisme_Title_Controleorganisme") ?? string.Empty;

    public string TitleLogo => ResourceStore?.GetString("Screen_Controleorganisme_Title_Logo") ?? string.Empty;

    public string LabelGebruiker => ResourceStore?.GetString("Screen_Controleorganisme_Label_Gebruiker") ?? string.Empty;

    public string LabelTaal => ResourceStore?.GetString("Screen_Controleorganisme_Label_Taal") ?? string.Empty;

    public string LabelNaam => ResourceStore?.GetString("Screen_Controleorganisme_Label_Naam") ?? string.Empty;

    public string LabelOndernemingsnummer => ResourceStore?.GetString("Screen_Controleorganisme_Label_Ondernemingsnummer") ?? string.Empty;

    public string LabelStraat => ResourceStore?.GetString("Screen_Controleorganisme_Label_Straat") ?? string.Empty;

    public string LabelNummer => ResourceStore?.GetString("Screen_Controleorganisme_Label_Nummer") ?? string.Empty;

    public string LabelBus => ResourceStore?.GetString("Screen_Controleorganisme_Label_Bus") ?? string.Empty;

    public string LabelPostcode => ResourceStore?.GetString("Screen_Controleorganisme_Label_Postcode") ?? string.Empty;

    public string LabelGemeente => ResourceStore?.GetString("Screen_Controleorganisme_Label_Gemeente") ?? string.Empty;

    public string LabelLand => ResourceStore?.GetString("Screen_Controleorganisme_Label_Land") ?? string.Empty;

    public string LabelTelefoon => ResourceStore?.GetString("Screen_Controleorganisme_Label_Telefoon") ?? string.Empty;

    public string LabelGsm => ResourceStore?.GetString("Screen_Controleorganisme_Label_Gsm") ?? string.Empty;

    public string LabelEmail => ResourceStore?.GetString("Screen_Controleorganisme_Label_Email") ?? string.Empty;

    public string LabelBijschrift => ResourceStore?.GetString("Screen_Controleorganisme_Label_Bijschrift") ?? string.Empty;

    public string RadioIemandAnders => ResourceStore?.GetString("Screen_Controleorganisme_Radio_IemandAnders") ?? string.Empty;

    public string RadioLogoGeen => ResourceStore?.GetString("Screen_Controleorganisme_Radio_LogoGeen") ?? string.Empty;

    public string RadioLogoNaastGegevens => ResourceStore?.GetString("Screen_Controleorganisme_Radio_LogoNaastGegevens") ?? string.Empty;

    public string RadioLogoPrintEnkelLogo => ResourceStore?.GetString("Screen_Controleorganisme_Radio_LogoPrintEnkelLogo") ?? string.Empty;

    public string CheckSameAddress => ResourceStore?.GetString("Screen_Controleorganisme_Check_SameAddress") ?? string.Empty;

    public string ButtonLogoOpen => ResourceStore?.GetString("Screen_Controleorganisme_Button_LogoOpen") ?? string.Empty;

    public string TooltipSearch => ResourceStore?.GetString("Screen_Controleorganisme_Tooltip_Search") ?? string.Empty;

    public string TooltipClear => ResourceStore?.GetString("Screen_Controleorganisme_Tooltip_Clear") ?? string.Empty;

    public string EmptyLogoPlaceholder => ResourceStore?.GetString("Screen_Controleorganisme_EmptyLogo_Placeholder") ?? string.Empty;

    /// <summary>
    /// Must list every store-backed label; a label left out keeps showing its old text after a
    /// language change.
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
#pragma warning restore MVVMTK0045

using Valdator.Ixdevik.Model;
using CommunityToolkit.Mvvm.ComponentModel;

using System.ComponentModel;

using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels;

public class DocumentDetailScreenViewModel : ObservableObject, IDocumentDetailScreenBindeable
{
    /// <summary>
    /// Stays null until the form assigns it; ControleOrganismeIsLicensee reads false in the
    /// meantime.
    /// </summary>
    private ILicenseState? _authorizationCenter;
    private bool _controleOrganismeIsLicensee;

    /// <summary>
    /// Created once per instance and never replaced, so the ComboBox items stay stable.
    /// </summary>
    public LanguageOption2[] LanguageOptions { get; } = LanguageOption2.CreateAll();
    /// <summary>
    /// Starts as an empty document, but the Document setter can still replace it with null, which
    /// the derived getters allow for.
    /// </summary>
    private Document _document = new();
    public DocumentDetailScreenViewModel()
    {
    }

    public Ixdevik.Model.Document? Document
    {
        get => _document;
        set
        {
            // The handler is moved from the outgoing document to the incoming one so changes on a
            // replaced document are not forwarded.
            if (_document != null)
                _document.PropertyChanged -= OnDocumentPropertyChanged;
            SetProperty(ref _document, value);
            if (_document != null)
                _document.PropertyChanged += OnDocumentPropertyChanged;
            RaiseDocumentDerivedProperties();
        }
    }

    /// <summary>Pass-through for the persistent gebruikerLabel read-out.</summary>
    public string GebruikerDisplayText => Document?.Gebruiker?.DisplayText ?? string.Empty;

    /// <summary>Pass-through to the document's taal field so the FormView
    /// ComboBox binds a scalar string directly, the same shape the other
    /// text fields use.</summary>
    public string? Taal
    {
        get => Document?.Taal;
        set
        {
            // A null document or an unchanged value is ignored. The model is expected to raise its
            // own change, which OnDocumentPropertyChanged forwards to the form.
            if (Document == null || Document.Taal == value) return;
            Document.Taal = value;
        }
    }

    public ILicenseState? AuthorizationCenter
    {
        get => _authorizationCenter;
        set
        {
            SetProperty(ref _authorizationCenter, value);
            // Recomputed every time this setter runs, even when SetProperty finds the same
            // reference. Later changes inside the license state are not observed.
            ControleOrganismeIsLicensee = AuthorizationCenter?.IsControleOrganisme ?? false;
        }
    }

    /// <summary>True when the resolved <see cref="AuthorizationCenter"/> is a
    /// controleorganisme. Defaults to false until the form sets it.</summary>
    public bool ControleOrganismeIsLicensee
    {
        get => _controleOrganismeIsLicensee;
        set => SetProperty(ref _controleOrganismeIsLicensee, value);
    }

    /// <summary>
    /// Re-raises the properties derived from the document after it is replaced.
    /// </summary>
    private void RaiseDocumentDerivedProperties()
    {
        OnPropertyChanged(nameof(GebruikerDisplayText));
        OnPropertyChanged(nameof(Taal));
    }

    private void OnDocumentPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // The comparison uses nameof on this view model's Taal and relies on the model property
        // having the same name.
        if (e.PropertyName == nameof(Taal))
        {
            OnPropertyChanged(nameof(Taal));
            return;
        }

        if (e.PropertyName == nameof(Model.Document.Gebruiker))
            OnPropertyChanged(nameof(GebruikerDisplayText));
    }
}

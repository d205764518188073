/*
 * Edits the installer section of the settings: the signature held on an InstellingenInstallateur
 * and the logo held on an Instellingen draft. The constructor forwards only the model
 * notifications for Handtekening and LogoInstallateur to the derived Base64 and Has properties
 * that the view binds. The commands load or clear the logo through the file dialog and the bitmap
 * factory, and edit or clear the signature through the signature dialog. SetLabels localizes the
 * captions and builds a header from the licence installer's Naam and Ondernemingsnummer.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels.Settings;

public partial class InstallerSettingsViewModel : ObservableObject, IInstallerSettingsBindeable
{
    private readonly IFileDialogService _fileDialogService;
    private readonly IApplicationDialogService _applicationDialogService;
    private readonly IBrushFactory _drawingResourceFactory;
    private readonly ITextStore _resourceStore;
    /// <summary>
    /// The Instellingen passed in as logoOwner; only its LogoInstallateur is read and written here.
    /// </summary>
    private readonly Instellingen _draft;

    public InstallerSettingsViewModel(
        InstellingenInstallateur installateur,
        Installateur placeholderInstallateur,
        Instellingen logoOwner,
        IFileDialogService fileDialogService,
        IApplicationDialogService applicationDialogService,
        IBrushFactory drawingResourceFactory,
        ITextStore resourceStore)
    {
        Installateur = installateur;
        LicenseInstallateur = placeholderInstallateur;
        _draft = logoOwner;
        _fileDialogService = fileDialogService;
        _applicationDialogService = applicationDialogService;
        _drawingResourceFactory = drawingResourceFactory;
        _resourceStore = resourceStore;
        Installateur.PropertyChanged += (_, e) =>
        {
            // Other property changes on the installer are ignored, so only the two signature
            // properties are refreshed.
            if (e.PropertyName == nameof(Installateur.Handtekening))
            {
                OnPropertyChanged(nameof(InstallerSignatureBase64));
                OnPropertyChanged(nameof(HasInstallerSignature));
            }
        };
        _draft.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Instellingen.LogoInstallateur))
            {
                OnPropertyChanged(nameof(LogoBase64));
                OnPropertyChanged(nameof(HasLogo));
            }
        };
    }

    /// <summary>
    /// Logger named after the declaring type, which is found through reflection on the current
    /// method.
    /// </summary>
    private static readonly log4net.ILog s_log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    public InstellingenInstallateur Installateur { get; }
    public Installateur LicenseInstallateur { get; }
    public string InstallerSignatureBase64 => Installateur.Handtekening?.ImageResultAsBase64;
    /// <summary>
    /// When no Handtekening is set, the null-conditional access makes these two properties null and
    /// false.
    /// </summary>
    public bool HasInstallerSignature => Installateur.Handtekening?.ImageResultAsBase64 != null;
    public string LogoBase64 => _draft.LogoInstallateurAsBase64;
    public bool HasLogo => _draft.LogoInstallateur != null;
    public string HeaderText { get; private set; }

    [RelayCommand]
    private async Task OpenLogo()
    {
        // Falls back to "Company logo" when there is no text store or when it returns null.
        var title = _resourceStore?.GetString("company_logo") ?? "Company logo";
        var (result, path) = await _fileDialogService.OpenFileDialogAsync(GroupEntry.ParseGroups(title), null);
        if (result != MessageResult.Ok || string.IsNullOrEmpty(path)) return;
        try
        {
            // If reading the bitmap throws, a warning is logged and the logo is cleared rather
            // than kept at its previous value.
            _draft.LogoInstallateur = _drawingResourceFactory.CreateBitmapFromPath(path);
        }
        catch (Exception ex)
        {
            s_log.Warn($"Loading Logo failed ('{path}'): {ex}");
            _draft.LogoInstallateur = null;
        }
    }

    [RelayCommand]
    private void ClearLogo()
    {
        _draft.LogoInstallateur = null;
    }

    /// <summary>
    /// Edits a copy of the installer's signature (or the default one) in the signature dialog, placed
    /// at the default installer offset; only OK stores it, clipped, so Cancel keeps the current one.
    /// </summary>
    [RelayCommand]
    private async Task ModifySignature()
    {
        // With no current signature, the value from DefaultHandtekeningInstallateur is edited as
        // returned; an existing signature is first cloned through XML.
        var defaultHandtekening = Handtekening.DefaultHandtekeningInstallateur;
        var handtekening = Installateur.Handtekening is null ? defaultHandtekening : XmlCloner.CloneViaXml(Installateur.Handtekening);
        if (await _applicationDialogService.ShowHandtekening(new Document(), handtekening, new Valdator.Math.Vector2D(defaultHandtekening.OffsetX, defaultHandtekening.OffsetY)) == MessageResult.Ok)
        {
            handtekening.ClipImageSource();
            Installateur.Handtekening = handtekening;
        }
    }

    [RelayCommand]
    private void ClearSignature()
    {
        Installateur.Handtekening = null;
    }

    public string LabelTitle { get; private set; }
    public string LabelOndertekening { get; private set; }
    public string LabelModifySignature { get; private set; }
    public string LabelClearSignature { get; private set; }
    public string LabelLogo { get; private set; }
    public string LabelOpenLogo { get; private set; }
    public string LabelClearLogo { get; private set; }

    public void SetLabels(ITextStore resourceStore, string language)
    {
        LabelTitle = resourceStore.GetString("installerData", language);
        // HeaderText raises no notification of its own; it is recomputed only here and refreshed
        // by the empty-name notification below.
        HeaderText = ComputeHeaderText(resourceStore, language);
        LabelOndertekening = resourceStore.GetString("sign", language);
        LabelModifySignature = resourceStore.GetString("modifySignature", language);
        LabelClearSignature = resourceStore.GetString("clearSignature", language);
        LabelLogo = resourceStore.GetString("logoInstallatie", language);
        LabelOpenLogo = resourceStore.GetString("btnOpenLogo", language);
        LabelClearLogo = resourceStore.GetString("clearLogo", language);
        OnPropertyChanged(string.Empty);
    }

    private string ComputeHeaderText(ITextStore resourceStore, string language)
    {
        var installateur = LicenseInstallateur;
        // No licence installer or an empty Naam yields the localized prompt, or null when
        // resourceStore is null.
        if (installateur == null || string.IsNullOrEmpty(installateur.Naam))
            return resourceStore?.GetString("enterYourDetailsAndSignatureInTheLicenseOverview", language);
        // Each Environment.NewLine in Naam becomes ", " and any remaining carriage return becomes
        // a space. For example, with "\r\n" as the newline, Naam "Name\r\nCity" and
        // Ondernemingsnummer "123\r456" give the header "Name, City, 123", because only the text
        // before the first carriage return of the number is kept.
        var naam = installateur.Naam.Replace(Environment.NewLine, ", ").Replace("\r", " ");
        if (!string.IsNullOrEmpty(installateur.Ondernemingsnummer))
        {
            var tel = installateur.Ondernemingsnummer.Split('\r')[0].Replace("\r", " ");
            return $"{naam}, {tel}";
        }
        return naam;
    }
}

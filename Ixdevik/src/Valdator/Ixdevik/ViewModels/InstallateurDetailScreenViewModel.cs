/*
 * View model for an installer detail screen. It holds the current document, mirrors that
 * document's installer into its own observable property, and exposes licence and logo flags for
 * binding. It also lets the user pick a logo image and attach or detach the configured installer
 * signature on the document. The constructor resolves the file service from the DI container. The
 * service's setter moves the PropertyChanged subscription, so every change on the service is
 * re-raised as AuthorizationCenterPropertyChanged.
 */
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Platform;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using CommunityToolkit.Mvvm.ComponentModel;
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels;

public class InstallateurDetailScreenViewModel : ObservableObject
{

    public event EventHandler? AuthorizationCenterPropertyChanged;

    public Document? Document
    {
        get => _Document;
        set
        {
            SetProperty(ref _Document, value, @"Document");
            // A null document, or one without an installer, yields a fresh empty Installateur, so
            // Installateur is never null.
            Installateur = Document?.Installateur ?? new Installateur();
        }
    }
    private Document? _Document;

    public Installateur Installateur
    {
        get => _Installateur;
        private set => SetProperty(ref _Installateur, value);
    }
    private Installateur _Installateur = new Installateur();

    public IUserInterfaceService? UserInterfaceService
    {
        get => _UserInterfaceService;
        set { _UserInterfaceService = value; }
    }
    private IUserInterfaceService? _UserInterfaceService;

    public IIxdevikFileService? IxdevikFileCenter
    {
        get => _IxdevikFileCenter;
        set
        {
            // Detach from the old service first so replaced instances stop forwarding events here.
            if (_IxdevikFileCenter is not null)
                _IxdevikFileCenter.PropertyChanged -= IxdevikFileCenter_PropertyChanged;

            SetProperty(ref _IxdevikFileCenter, value);

            if (_IxdevikFileCenter is not null)
                _IxdevikFileCenter.PropertyChanged += IxdevikFileCenter_PropertyChanged;
        }
    }
    private IIxdevikFileService? _IxdevikFileCenter;

    public IResourceStore? ResourceStore
    {
        get => _ResourceStore;
        set => SetProperty(ref _ResourceStore, value);
    }
    private IResourceStore? _ResourceStore;

    public Instellingen? Instellingen
    {
        get => _Instellingen;
        set => SetProperty(ref _Instellingen, value);
    }
    private Instellingen? _Instellingen;


    /// <summary>
    /// True only when the file is valid and its licence content names an installer.
    /// </summary>
    public bool HasValidLicense => IxdevikFileCenter?.IsValidFile == true && IxdevikFileCenter.LicenseContent?.Installateur is not null;
    public bool HasLogo => Installateur is not null && Installateur.Logo is not null;
    /// <summary>
    /// PrintAsideData and PrintOnlyLogo exclude each other, and both are false without a logo.
    /// </summary>
    public bool PrintAsideData => HasLogo && !Installateur!.PrintEnkelLogo;
    public bool PrintOnlyLogo => HasLogo && Installateur!.PrintEnkelLogo;

    public bool IsNotEducationalLicense => IxdevikFileCenter is not null && !IxdevikFileCenter.EducationOnly;

    public void SelectLogo()
    {
        // UserInterfaceService and ResourceStore must be assigned before calling, as both are
        // dereferenced with the null-forgiving operator.
        if (Installateur is null)
            return;

        (UserInterfaceDialogResult result, string fileName) = UserInterfaceService!.OpenFileDialog(ResourceStore!.GetSafe("MeldingSelecteerImage"));
        if (result != UserInterfaceDialogResult.OK)
            return;

        try
        {
            var drawingResourceFactory = DIContainer.Instance.Get<IDrawingResourceFactory>();
            this.Installateur.Logo = drawingResourceFactory.GetImageFromFile(fileName);
        }
        catch
        {
            // Any failure while loading the image clears the logo instead of keeping the previous
            // one.
            this.Installateur.Logo = null;
        }
    }

    public void SetHandtekeningInstallateur(bool isLicensienemer)
    {
        if (this.Document is null)
            return;

        if (isLicensienemer)
        {
            // An existing document signature is never overwritten; only a missing one is filled
            // from the settings.
            if (this.Document.HandtekeningInstallateur is null)
                this.Document.HandtekeningInstallateur = ObjectCopier.CopyOverXml<Handtekening>(this.Instellingen?.Installateur?.Handtekening);
        }
        else
        {
            // Only a signature whose base64 image equals the configured one is removed, so a
            // different signature stays.
            if (this.Document?.HandtekeningInstallateur?.ImageResultAsBase64 == this.Instellingen?.Installateur?.Handtekening?.ImageResultAsBase64)
                this.Document!.HandtekeningInstallateur = null;
        }
    }
    
    public InstallateurDetailScreenViewModel()
    {
        IxdevikFileCenter = DIContainer.Instance.Get<IIxdevikFileService>();
    }

    /// <summary>
    /// No property name is passed, so listeners must recheck the computed licence flags themselves.
    /// </summary>
    private void IxdevikFileCenter_PropertyChanged(object? sender, PropertyChangedEventArgs e) => AuthorizationCenterPropertyChanged?.Invoke(this, EventArgs.Empty);
}

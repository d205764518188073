/*
 * Edits a user profile: a name that can be typed or picked from NamedUsers, and a signature image
 * that can be loaded from a file or cleared. Every edit goes straight to the Gebruiker object. The
 * constructor listens to that object's PropertyChanged event and re-raises the matching view-model
 * notifications, so bindings follow changes made here or elsewhere on the model. NamedUserIndex is
 * not stored; it is recomputed from the name on every read.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using log4net;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Runtime.CompilerServices;

namespace Valdator.Ixdevik.ViewModels.Settings;

public partial class UserSettingsViewModel : ObservableObject, IUserSettingsBindeable
{
    /// <summary>
    /// The logger is named after the declaring type, found through reflection.
    /// </summary>
    private static readonly ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
    private readonly IFileDialogService _userInterfaceService;
    private readonly IBrushFactory _drawingResourceFactory;
    private readonly ITextStore _resourceStore;

    public UserSettingsViewModel(
        Valdator.Ixdevik.Model.Gebruiker gebruiker,
        IReadOnlyList<string> namedUsers,
        IFileDialogService userInterfaceService,
        IBrushFactory drawingResourceFactory,
        ITextStore resourceStore)
    {
        Gebruiker = gebruiker;
        NamedUsers = namedUsers;
        _userInterfaceService = userInterfaceService;
        _drawingResourceFactory = drawingResourceFactory;
        _resourceStore = resourceStore;

        // SignatureBase64 is computed from the model, so either signature property changing must
        // re-raise it here.
        Gebruiker.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Valdator.Ixdevik.Model.Gebruiker.Handtekening)
                || e.PropertyName == nameof(Valdator.Ixdevik.Model.Gebruiker.HandtekeningAsBase64))
            {
                OnPropertyChanged(nameof(SignatureBase64));
            }

            // The index is derived by searching for the name. For example, with NamedUsers
            // ["A","B"], a name of "B" gives 1 and a name of "C" gives -1, so it must refresh
            // whenever the name changes.
            if (e.PropertyName == nameof(Valdator.Ixdevik.Model.Gebruiker.Naam))
            {
                OnPropertyChanged(nameof(Naam));
                OnPropertyChanged(nameof(NamedUserIndex));
            }
        };
    }

    public Valdator.Ixdevik.Model.Gebruiker Gebruiker { get; }
    public IReadOnlyList<string> NamedUsers { get; }

    /// <summary>
    /// The position in NamedUsers of the user's name, -1 when it is none of them; picking one
    /// makes it the user's name.
    /// </summary>
    public int NamedUserIndex
    {
        get
        {
            // The search is linear with exact, case-sensitive equality, and with duplicate entries
            // the first match wins.
            for (int i = 0; i < NamedUsers.Count; i++)
            {
                if (NamedUsers[i] == Gebruiker.Naam) return i;
            }
            return -1;
        }
        set
        {
            // Out-of-range values, including -1, are ignored, so this setter can only pick a name
            // and never clears one. Re-selecting the current index is also ignored.
            if (value < 0 || value >= NamedUsers.Count || value == NamedUserIndex) return;
            // Goes through Naam so the model is updated and Naam is notified. The line below
            // covers the index.
            Naam = NamedUsers[value];
            OnPropertyChanged(nameof(NamedUserIndex));
        }
    }
    public string Naam
    {
        get => Gebruiker.Naam;
        set
        {
            if (Gebruiker.Naam == value) return;
            Gebruiker.Naam = value;
            OnPropertyChanged(nameof(Naam));
        }
    }

    public string? SignatureBase64 => Gebruiker.HandtekeningAsBase64;

    [RelayCommand]
    private async Task OpenSignature()
    {
        // If the store is null or returns null, the hard-coded label is used. This call passes no
        // language.
        var filterLabel = _resourceStore?.GetString("Algemeen_Certificaatbestanden") ?? "Certificaatbestanden";

        var (result, fileName) = await _userInterfaceService.OpenFileDialogAsync(
            GroupEntry.ParseGroups(filterLabel),
            null);

        // If the dialog is cancelled or returns no file name, the current signature is kept.
        if (result != MessageResult.Ok || string.IsNullOrEmpty(fileName))
            return;

        try
        {
            Gebruiker.Handtekening = _drawingResourceFactory.CreateBitmapFromPath(fileName);
        }
        catch (Exception ex)
        {
            // Any failure while loading the image clears the existing signature instead of keeping
            // it, and the path is logged.
            s_log.Warn($"Failed to open digital signature file '{fileName}': {ex}");
            Gebruiker.Handtekening = null;
        }
    }

    [RelayCommand]
    private void ClearSignature()
    {
        // SignatureBase64 is refreshed through the constructor's handler when the model reports
        // this change, not here.
        Gebruiker.Handtekening = null;
    }

    // Section strings
    public string LabelTitle { get; private set; }
    public string LabelSubtitle { get; private set; }
    public string LabelNaam { get; private set; }
    public string LabelPickFromLicense { get; private set; }
    public string LabelNummer { get; private set; }
    public string LabelHandtekening { get; private set; }
    public string LabelOpenSignature { get; private set; }
    public string LabelClearSignature { get; private set; }

    public void SetLabels(ITextStore resourceStore, string language)
    {
        LabelTitle = resourceStore.GetString("UserSettings_Title", language);
        LabelSubtitle = resourceStore.GetString("UserSettings_Subtitle", language);
        LabelNaam = resourceStore.GetString("Template_DesignerName", language);
        LabelPickFromLicense = resourceStore.GetString("UserSettings_PickFromLicense", language);
        LabelNummer = resourceStore.GetString("Template_DesignerNumber", language);
        LabelHandtekening = resourceStore.GetString("UserSettings_Signature", language);
        LabelOpenSignature = resourceStore.GetString("UserSettings_OpenSignature", language);
        LabelClearSignature = resourceStore.GetString("UserSettings_ClearSignature", language);
        // One all-properties notification refreshes the eight labels.
        OnPropertyChanged(string.Empty);
    }
}

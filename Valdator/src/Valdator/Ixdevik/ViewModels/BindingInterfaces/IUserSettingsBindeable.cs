/*
 * Binds the user settings page: captions, the Gebruiker object, a NamedUsers list, a settable
 * Naam, and the signature as a string with commands to open or clear it.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface IUserSettingsBindeable : System.ComponentModel.INotifyPropertyChanged
{
    string LabelTitle { get; }

    string LabelSubtitle { get; }

    string LabelNaam { get; }

    string LabelPickFromLicense { get; }

    string LabelNummer { get; }

    string LabelHandtekening { get; }

    string LabelOpenSignature { get; }

    string LabelClearSignature { get; }

    Gebruiker Gebruiker { get; }

    System.Collections.Generic.IReadOnlyList<string> NamedUsers { get; }

    string Naam { get; set; }

    /// <summary>
    /// Get-only here; OpenSignatureCommand, which is async, and ClearSignatureCommand are the
    /// signature actions this interface offers.
    /// </summary>
    string SignatureBase64 { get; }

    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand OpenSignatureCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand ClearSignatureCommand { get; }
}

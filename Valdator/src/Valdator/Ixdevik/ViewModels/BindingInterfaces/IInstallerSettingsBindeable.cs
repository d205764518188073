/*
 * Exposes labels, the current signature and logo as Base64 strings, and commands to change or
 * clear each. Modifying the signature and opening a logo are asynchronous, while clearing either
 * is synchronous.
 */
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IInstallerSettingsBindeable : INotifyPropertyChanged
    {
        string LabelTitle { get; }

        string HeaderText { get; }

        string LabelOndertekening { get; }

        string LabelModifySignature { get; }

        string LabelClearSignature { get; }

        string LabelLogo { get; }

        string LabelOpenLogo { get; }

        string LabelClearLogo { get; }

        string InstallerSignatureBase64 { get; }
        string LogoBase64 { get; }

        IAsyncRelayCommand ModifySignatureCommand { get; }
        IRelayCommand ClearSignatureCommand { get; }
        IAsyncRelayCommand OpenLogoCommand { get; }
        IRelayCommand ClearLogoCommand { get; }
    }
}

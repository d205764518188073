/*
 * Binds a privacy settings page: a title, NameList content blocks with an empty-state flag and
 * message, two consent switches with their captions, and commands to reread a notice, save the
 * preference or dismiss. Only RereadNoticeCommand is async.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface IPrivacySettingsBindeable : System.ComponentModel.INotifyPropertyChanged
{
    string LabelTitle { get; }

    System.Collections.Generic.IReadOnlyList<NameList> Blocks { get; }

    bool HasNoContent { get; }

    string NoContentMessage { get; }

    /// <summary>Toestemming voor gebruiksanalyse.</summary>
    bool AllowUsageAnalysis { get; set; }

    string LabelAllowUsageAnalysis { get; }

    bool AllowAiTraining { get; set; }

    string LabelAllowAiTraining { get; }

    string LabelRereadNotice { get; }

    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand RereadNoticeCommand { get; }

    string ConfirmText { get; }

    string CancelText { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand SavePreferenceCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand DismissCommand { get; }
}

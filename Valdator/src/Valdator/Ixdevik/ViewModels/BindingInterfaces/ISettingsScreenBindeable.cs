/*
 * Binds the settings dialog as a whole: title, subtitle and nine tab captions, visibility flags
 * for three tabs and some user fields, and nine sub-bindeables matching the nine tabs. This
 * interface carries no setting values itself; it holds only tab selection and a validation
 * message.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface ISettingsScreenBindeable : System.ComponentModel.INotifyPropertyChanged
{
    string LabelDialogTitle { get; }

    string LabelDialogSubtitle { get; }

    string LabelTabLanguage { get; }
    string LabelTabUser { get; }
    string LabelTabInstaller { get; }
    string LabelTabControleOrganisme { get; }
    string LabelTabSingleLineDiagram { get; }
    string LabelTabSituationPlan { get; }
    string LabelTabLibrary { get; }
    string LabelTabBackups { get; }
    string LabelTabPrivacy { get; }

    bool ShowGebruikerTab { get; }

    bool ShowInstallateurTab { get; }

    bool ShowControleOrganismeTab { get; }

    bool ShowNamedUserCombo { get; }

    bool ShowUserSignatureAndNumber { get; }

    bool ShowUserNameField { get; }

    /// <summary>
    /// The selected tab is a plain string, and SelectTabCommand takes a string parameter, so both
    /// name a tab with the same kind of key. The interface fixes no set of valid names.
    /// </summary>
    string SelectedTab { get; set; }

    CommunityToolkit.Mvvm.Input.IRelayCommand<string> SelectTabCommand { get; }

    string ValidationError { get; }

    bool HasValidationError { get; }

    ILanguageSettingsBindeable Language { get; }
    IUserSettingsBindeable User { get; }
    IInstallerSettingsBindeable Installer { get; }
    ISingleLineDiagramSettingsBindeable SingleLineDiagram { get; }
    ISituationPlanSettingsBindeable SituationPlan { get; }
    IBackupSettingsBindeable Backup { get; }
    ILibrarySettingsBindeable Library { get; }
    IControleOrganismeSettingsBindeable ControleOrganisme { get; }
    IPrivacySettingsBindeable Privacy { get; }
}

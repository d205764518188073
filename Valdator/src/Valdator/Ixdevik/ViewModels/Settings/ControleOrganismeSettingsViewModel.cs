/*
 * Presents a control-organism settings section for binding by wrapping a detail screen view model
 * built around the passed-in target, plus a localized title and subtitle. Both labels stay null
 * until SetLabels is called.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Valdator.Ixdevik.ViewModels.Settings;

public class ControleOrganismeSettingsViewModel : ObservableObject, IControleOrganismeSettingsBindeable
{
    /// <summary>
    /// Wraps the detail screen, which edits the given target directly.
    /// </summary>
    public ControleOrganismeSettingsViewModel(Controleorganisme target, IApplicationDialogService userInterfaceService, ITextStore resourceStore)
    {
        Detail = new ControleorganismeDetailScreenViewModel(userInterfaceService, resourceStore)
        {
            Controleorganisme = target
        };
    }

    /// <summary>
    /// Set only in the constructor, so the same detail instance is exposed for the object's whole
    /// lifetime.
    /// </summary>
    public ControleorganismeDetailScreenViewModel Detail { get; }
    /// <summary>
    /// Explicit implementation exposes the same instance through the binding interface type.
    /// </summary>
    IControleorganismeDetailScreenBindeable IControleOrganismeSettingsBindeable.Detail => Detail;

    public string LabelTitle { get; private set; }
    public string LabelSubtitle { get; private set; }

    public void SetLabels(ITextStore resourceStore, string language)
    {
        LabelTitle = resourceStore.GetString("controlOrganismChoose", language);
        LabelSubtitle = resourceStore.GetString("careAndDescription", language);
        // The labels are plain properties with no notification of their own, so this single
        // empty-name change makes bindings reread both.
        OnPropertyChanged(string.Empty);
    }
}

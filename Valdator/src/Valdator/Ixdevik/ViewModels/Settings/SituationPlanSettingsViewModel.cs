/*
 * Binds two situation-plan flags, LargePaperSizes and LosseSymbolen, directly onto the settings
 * draft passed in. The setters write through and notify only on an actual change, so this class
 * has no copy or commit step. SetLabels loads seven localized strings for the given language, and
 * one empty-name notification refreshes them all. Until SetLabels runs, those labels are null.
 */
using System.Security.Cryptography;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using log4net;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using System.Runtime.CompilerServices;

namespace Valdator.Ixdevik.ViewModels.Settings;

public class SituationPlanSettingsViewModel : ObservableObject, ISituationPlanSettingsBindeable
{
    public SituationPlanSettingsViewModel(Valdator.Ixdevik.Model.Instellingen draft)
    {
        Draft = draft;
    }

    /// <summary>
    /// Exposes the same draft instance it was given, so edits made here are visible to everyone
    /// holding that object.
    /// </summary>
    public Valdator.Ixdevik.Model.Instellingen Draft { get; }

    public bool LargePaperSizes
    {
        get => Draft.LargePaperSizes;
        set
        {
            // Skips both the write and the notification when the value is unchanged.
            if (Draft.LargePaperSizes == value) return;
            Draft.LargePaperSizes = value;
            OnPropertyChanged(nameof(LargePaperSizes));
        }
    }

    public bool LosseSymbolen
    {
        get => Draft.LosseSymbolen;
        set
        {
            // Uses the same guard as LargePaperSizes.
            if (Draft.LosseSymbolen == value) return;
            Draft.LosseSymbolen = value;
            OnPropertyChanged(nameof(LosseSymbolen));
        }
    }

    // Section strings
    public string LabelTitle { get; private set; }
    public string LabelSubtitle { get; private set; }
    public string LabelLosseSymbolenGroup { get; private set; }
    public string LabelLosseSymbolen { get; private set; }
    public string LabelLosseSymbolenInfo { get; private set; }
    public string LabelPapierformaatGroup { get; private set; }
    public string LabelLargePaperSize { get; private set; }

    public void SetLabels(ITextStore resourceStore, string language)
    {
        LabelTitle = resourceStore.GetString("SituationPlan_Title", language);
        LabelSubtitle = resourceStore.GetString("SituationPlan_Subtitle", language);
        LabelLosseSymbolenGroup = resourceStore.GetString("SituationPlan_LosseSymbolenGroup", language);
        LabelLosseSymbolen = resourceStore.GetString("SituationPlan_LosseSymbolen", language);
        LabelLosseSymbolenInfo = resourceStore.GetString("SituationPlan_LosseSymbolenInfo", language);
        LabelPapierformaatGroup = resourceStore.GetString("SituationPlan_PaperFormatGroup", language);
        LabelLargePaperSize = resourceStore.GetString("SituationPlan_LargePaperSize", language);
        // The empty property name tells bindings that every label changed.
        OnPropertyChanged(string.Empty);
    }
}

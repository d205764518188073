/*
 * Binds the situation plan settings page: title texts, group captions and info text for the
 * LosseSymbolen option, and two settable flags, LosseSymbolen and LargePaperSizes.
 */
using Valdator.Ixdevik;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface ISituationPlanSettingsBindeable : System.ComponentModel.INotifyPropertyChanged
{
    string LabelTitle { get; }

    string LabelSubtitle { get; }

    string LabelLosseSymbolenGroup { get; }

    string LabelLosseSymbolen { get; }

    string LabelLosseSymbolenInfo { get; }

    string LabelPapierformaatGroup { get; }

    string LabelLargePaperSize { get; }

    bool LargePaperSizes { get; set; }

    bool LosseSymbolen { get; set; }
}

/*
 * Exposes labels, the language options and the selected language, which is held as a string rather
 * than a LanguageOption.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Valdator.Ixdevik.ViewModels.Settings;
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface ILanguageSettingsBindeable : INotifyPropertyChanged
    {
        string LabelTitle { get; }
        string LabelSubtitle { get; }
        string LabelField { get; }
        IReadOnlyList<LanguageOption> Options { get; }
        string SelectedLanguage { get; set; }
    }
}

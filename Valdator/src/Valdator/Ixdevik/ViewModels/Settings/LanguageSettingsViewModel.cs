/*
 * Offers the supported languages for selection and writes the chosen code straight into the draft
 * settings' Taal, notifying only when it changes; SetLabels fills the three captions.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Valdator.Ixdevik.ViewModels.Settings;

public class LanguageOption
{
    public string Code { get; init; }
    public string DisplayText { get; init; }
}

public class LanguageSettingsViewModel : ObservableObject, ILanguageSettingsBindeable
{
    private readonly Instellingen _draft;

    public LanguageSettingsViewModel(Instellingen draft)
    {
        _draft = draft;
    }

    /// <summary>
    /// Built once per instance by copying Code and DisplayText from each entry of
    /// SupportedLanguages.All, keeping that order.
    /// </summary>
    public IReadOnlyList<LanguageOption> Options { get; } =
        SupportedLanguages.All.Select(l => new LanguageOption { Code = l.Code, DisplayText = l.DisplayText }).ToList();

    public string SelectedLanguage
    {
        // Read from the draft on every get, so it reflects the draft as it is now; the draft's own
        // change events are not forwarded.
        get => _draft.Taal;
        set
        {
            if (_draft.Taal == value) return;
            _draft.Taal = value;
            OnPropertyChanged(nameof(SelectedLanguage));
        }
    }

    public string LabelTitle { get; private set; }
    public string LabelSubtitle { get; private set; }
    public string LabelField { get; private set; }

    public void SetLabels(ITextStore resourceStore, string language)
    {
        LabelTitle = resourceStore.GetString("language", language);
        LabelSubtitle = resourceStore.GetString("chooseAppLanguage", language);
        LabelField = resourceStore.GetString("alternativeLanguage", language);
        OnPropertyChanged(string.Empty);
    }
}

/*
 * Exposes an InstellingenBib as Bib for the view to bind directly, plus a localized title and
 * subtitle that stay null until SetLabels runs and then notifies all properties together.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Valdator.Ixdevik.ViewModels.Settings;

public class LibrarySettingsViewModel : ObservableObject, ILibrarySettingsBindeable
{
    public LibrarySettingsViewModel(InstellingenBib bib)
    {
        Bib = bib;
    }

    public InstellingenBib Bib { get; }

    public string LabelTitle { get; private set; }
    public string LabelSubtitle { get; private set; }

    public void SetLabels(ITextStore resourceStore, string language)
    {
        LabelTitle = resourceStore.GetString("libraryNavigationTitle", language);
        LabelSubtitle = resourceStore.GetString("libraryNavigationSubtitle", language);
        OnPropertyChanged(string.Empty);
    }
}

/*
 * Exposes title labels and the InstellingenBib model object itself, so bindings reach into its
 * members.
 */
using Valdator.Ixdevik.Model;
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface ILibrarySettingsBindeable : INotifyPropertyChanged
    {
        string LabelTitle { get; }
        string LabelSubtitle { get; }
        InstellingenBib Bib { get; }
    }
}

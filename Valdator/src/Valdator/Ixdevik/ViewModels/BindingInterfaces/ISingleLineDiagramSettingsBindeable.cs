/*
 * Binds the single-line diagram settings page: title and subtitle captions, plus one settable int,
 * InsertPointPixelDiameter, with its label.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface ISingleLineDiagramSettingsBindeable : System.ComponentModel.INotifyPropertyChanged
{
    string LabelTitle { get; }

    string LabelSubtitle { get; }

    string LabelInsertPoint { get; }

    int InsertPointPixelDiameter { get; set; }
}

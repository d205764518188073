/*
 * Binds an editor's settable Text; its selection can be read but not set through this interface.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface IStringCollectionEditorBindeable : System.ComponentModel.INotifyPropertyChanged
{
    string Text { get; set; }

    int SelectionStart { get; }

    int SelectionLength { get; }
}

/*
 * Shows a page bound to the given view model and, once loaded, focuses the entries text box and
 * applies the view model's selection range to it.
 */
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class StringCollectionEditorPage : Page
{
    public StringCollectionEditorPage(IStringCollectionEditorBindeable viewModel)
    {
        // Set before InitializeComponent so bindings made during initialization find the view
        // model.
        DataContext = viewModel;
        InitializeComponent();
        Loaded += OnLoaded;
    }

    /// <summary>
    /// Null if DataContext is later replaced by another type.
    /// </summary>
    public IStringCollectionEditorBindeable ViewModel => DataContext as IStringCollectionEditorBindeable;

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        var viewModel = ViewModel;
        if (viewModel is null)
        {
            return;
        }

        EntriesTextBox.Focus(FocusState.Programmatic);
        // Select runs after Focus so the chosen range is in the focused box.
        EntriesTextBox.Select(viewModel.SelectionStart, viewModel.SelectionLength);
    }
}

/*
 * Hosts a user control whose bindings read a view model cast from DataContext, refreshing them
 * whenever that context changes.
 */
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class PrintScreen : UserControl
{
    public PrintScreen()
    {
        this.InitializeComponent();
        DataContextChanged += OnDataContextChanged;
    }

    /// <summary>
    /// Null when DataContext is unset or another type.
    /// </summary>
    private IPrintScreenBindeable ViewModel => DataContext as IPrintScreenBindeable;

    private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
    {
        Bindings.Update();
    }
}

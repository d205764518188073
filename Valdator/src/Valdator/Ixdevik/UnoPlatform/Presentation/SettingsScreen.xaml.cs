/*
 * Hosts the settings page, taking its view model through the constructor and exposing it, typed,
 * as the page's data context.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class SettingsScreen : Page
{
    public SettingsScreen(Valdator.Ixdevik.ViewModels.BindingInterfaces.ISettingsScreenBindeable viewModel)
    {
        this.DataContext = viewModel;
        this.InitializeComponent();
    }

    /// <summary>
    /// Yields null if DataContext is later replaced by an object that does not implement the
    /// interface.
    /// </summary>
    public Valdator.Ixdevik.ViewModels.BindingInterfaces.ISettingsScreenBindeable ViewModel => DataContext as Valdator.Ixdevik.ViewModels.BindingInterfaces.ISettingsScreenBindeable;
}

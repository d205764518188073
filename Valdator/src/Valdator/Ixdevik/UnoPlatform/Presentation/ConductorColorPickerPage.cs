/*
 * A page that shows a colour-picker view model and keeps its compiled bindings in step with that
 * view model and its current custom colour. When the view model raises PickColorRequested, the
 * page opens a colour-picker dialog for the requested slot and writes the chosen colour back to
 * the custom colour only if the dialog returns Ok. The Cancel button runs the DisableCommand of
 * the data context when that context is an ICommandSource.
 */
using System;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Uno.Extensions.Navigation;
using Valdator.Drawing;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class ConductorColorPickerPage : Page, IForceBindingsUpdate
{
    public ConductorColorPickerPage(IConductorColorPickerBindeable viewModel)
    {
        // ViewModel is read from DataContext, so DataContext must be set before anything reads
        // ViewModel.
        DataContext = viewModel;

        this.InitializeComponent();
        // Bindings without change paths follow the view model (see ViewModelBindingsRefresher) and
        // its current custom colour, whose colour button and swatch follow HasColor2 and Color2.
        var customColorRefresher = new global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher(DispatcherQueue, () => Bindings?.Update());
        global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher.Attach(this, () => { customColorRefresher.Track(ViewModel?.CustomColor); Bindings?.Update(); });
        this.Loaded += OnLoaded;
    }

    public IConductorColorPickerBindeable ViewModel => this.DataContext as IConductorColorPickerBindeable;
    /// <summary>
    /// The handler is attached in Loaded, not the constructor; if DataContext is not an
    /// IConductorColorPickerBindeable at that point, this page gets no picker requests.
    /// </summary>
    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        var vm = ViewModel;
        if (vm is null)
        {
            return;
        }

        vm.PickColorRequested += OnPickColorRequested;
    }
    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        (DataContext as ICommandSource)?.DisableCommand.Execute(null);
    }

    /// <summary>
    /// Slot 1 targets Color1, and every other slot value, for example 2, targets Color2.
    /// </summary>
    private async void OnPickColorRequested(object sender, int slot)
    {
        var vm = ViewModel;
        var customColor = vm?.CustomColor;
        if (vm is null || customColor is null)
        {
            return;
        }

        // The picker opens on the slot's current colour, passed through Color.ValueOrBlack.
        var initialColor = Drawing.Color.ValueOrBlack(slot == 1 ? customColor.Color1 : customColor.Color2);
        var colorPicker = new Controls.IxdevikColorPicker
        {
            Color = initialColor,
            AllowOpacity = false,
            UseWideLayout = true
        };

        // The dialog title follows the same slot rule as the colour.
        var result = await Uno.DialogService.ShowDialogAsync(colorPicker, slot == 1 ? vm.PickColor1Title : vm.PickColor2Title);
        // Any result other than Ok leaves the custom colour unchanged.
        if (result == MessageResult.Ok)
        {
            // The chosen colour is read back from the same picker instance after the dialog has
            // closed.
            var picked = colorPicker.Color;
            if (slot == 1)
            {
                customColor.Color1 = picked;
            }
            else
            {
                customColor.Color2 = picked;
            }
        }
    }
}

/*
 * A row control that exposes a conductor-color item and its editor view model as dependency
 * properties, and refreshes the XAML's compiled bindings whenever either one is assigned so the
 * row shows the new objects.
 */
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Windows.UI.Core;
using Windows.ApplicationModel.DataTransfer;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.Diagnostics.CodeAnalysis;



namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class ConductorColorRowControl : UserControl
{
    public ConductorColorRowControl()
    {
        // This loads the XAML and sets up the generated Bindings object that the property-changed
        // callbacks below call.
        InitializeComponent();
    }

    /// <summary>
    /// Assigning a new Item calls Bindings.Update, which re-evaluates every compiled binding in the
    /// row at once.
    /// </summary>
    public static readonly DependencyProperty ItemProperty = DependencyProperty.Register(
        nameof(Item), typeof(IConductorColorItemBindeable), typeof(ConductorColorRowControl),
        new PropertyMetadata(null, (d, _) => ((ConductorColorRowControl)d).Bindings.Update()));

    /// <summary>
    /// This follows the same refresh rule as Item, so either property may be set first.
    /// </summary>
    public static readonly DependencyProperty EditorViewModelProperty = DependencyProperty.Register(
        nameof(EditorViewModel), typeof(IConductorColorEditorBindeable), typeof(ConductorColorRowControl),
        new PropertyMetadata(null, (d, _) => ((ConductorColorRowControl)d).Bindings.Update()));

    public IConductorColorItemBindeable Item
    {
        get => (IConductorColorItemBindeable)GetValue(ItemProperty);
        set => SetValue(ItemProperty, value);
    }

    public IConductorColorEditorBindeable EditorViewModel
    {
        get => (IConductorColorEditorBindeable)GetValue(EditorViewModelProperty);
        set => SetValue(EditorViewModelProperty, value);
    }
}

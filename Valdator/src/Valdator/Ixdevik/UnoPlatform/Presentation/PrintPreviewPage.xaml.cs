/*
 * Constructors that set up the print preview page. They resolve the brush factory, load the XAML
 * and attach the handlers for data context, unload, size, load, wheel zoom and render-scale
 * changes. An explicit interface method also refreshes the x:Bind bindings on request.
 */
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Uno.Extensions.Navigation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class PrintPreviewPage : IForceBindingsUpdate
{
    /// <summary>
    /// Chains to the parameterless constructor so every handler is attached before DataContext is
    /// assigned.
    /// </summary>
    public PrintPreviewPage(IPrintPreviewPageBindeable viewModel) : this()
    {
        DataContext = viewModel;
    }

    public PrintPreviewPage()
    {
        _resourceFactory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
        InitializeComponent();
        DataContextChanged += OnDataContextChanged;
        Unloaded += OnUnloaded;
        // Fitting is retried on each resize and on load, because the render target's size is
        // unknown before layout.
        SizeChanged += (_, _) => TryFitPage();
        Loaded += (_, _) => TryFitPage();
        PreviewRenderTarget.WheelNavigationRequested += OnWheelNavigationRequested;
        // A change to RenderScale from any source goes through OnRenderScaleChanged, which can
        // turn auto-fit off.
        PreviewRenderTarget.RegisterPropertyChangedCallback(RenderTarget.RenderScaleProperty, (_, _) => OnRenderScaleChanged());
    }

    /// <summary>
    /// Implementation of IForceBindingsUpdate.ForceBindingsUpdateAsync.
    /// Forces an update of all x:Bind bindings in this view.
    /// </summary>
    System.Threading.Tasks.ValueTask IForceBindingsUpdate.ForceBindingsUpdateAsync()
    {
        Bindings?.Update();
        return System.Threading.Tasks.ValueTask.CompletedTask;
    }
}

using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Printing;

namespace Valdator.Ixdevik.UnoPlatform.Controls;


public sealed partial class ImageSelectionControl : UserControl
{
    public ImageSelectionControl()
    {
        // Builds the XAML tree that creates RenderTargetCtrl, which every other member uses.
        this.InitializeComponent();
        // The drawing factory is the program's own; the render target's size and scale changes fit
        // and redraw the picture.
        m_resourceFactory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
        RenderTargetCtrl.SizeChanged += OnRenderTargetSizeChanged;
        RenderTargetCtrl.RegisterPropertyChangedCallback(RenderTarget.RenderTarget.RenderScaleProperty, OnRenderTargetRenderScaleChanged);
    }
}

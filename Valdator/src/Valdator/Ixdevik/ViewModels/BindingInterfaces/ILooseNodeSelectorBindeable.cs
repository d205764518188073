/*
 * Exposes commands to step between nodes and pages, zoom commands with limits, the current page
 * text, a mode index, and the render target bindable the view draws through.
 */
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface ILooseNodeSelectorBindeable
    {
        IRelayCommand PreviousNodeCommand { get; }
        IRelayCommand NextNodeCommand { get; }

        IRelayCommand ZoomInCommand { get; }
        IRelayCommand ZoomOutCommand { get; }
        double MinZoomLevel { get; }
        double MaxZoomLevel { get; }

        IRelayCommand PreviousPageCommand { get; }
        IRelayCommand NextPageCommand { get; }
        string CurrentPageText { get; }

        int SelectedModeIndex { get; set; }

        IGrondplanRenderTargetBindeable RenderTargetBindeable { get; }
    }
}
